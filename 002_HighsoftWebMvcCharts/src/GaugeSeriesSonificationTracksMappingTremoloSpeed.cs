using System.Collections;
using Newtonsoft.Json;
/// <summary>
/// Volume tremolo speed. How fast the volume fades in and out in the trmolo effect.
/// </summary>

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Tremolo emits this under "speed" only while CustomFields holds at least one entry.
    /// </summary>
    public class GaugeSeriesSonificationTracksMappingTremoloSpeed : BaseObject
    {
        Hashtable h = new Hashtable();

        public GaugeSeriesSonificationTracksMappingTremoloSpeed () {
			CustomFields = new Hashtable();
		}

        /// <summary>
        /// A collection of all custom fields added to this class.
        /// </summary>
        /// <returns>Hashtable</returns>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            // A filled h is returned without being rebuilt; only an empty h is refilled.
            if (h.Count > 0) {
                return h;
            }

            if (CustomFields.Count > 0) {
                foreach (var obj in CustomFields.Keys) {
                    if ( !h.ContainsKey(obj) ) {
                        h.Add(obj, CustomFields[obj]);
                    }
                }
            }

            return h;
        }
        
		/// <summary>
		/// Serializes h as it stands, giving an empty string when it is empty.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts) {
			if (h.Count > 0) {
				return JsonConvert.SerializeObject(h);
			}

			return "";
		}

		internal override bool IsDirty(Highcharts highcharts) {
			return ToHashtable(highcharts).Count > 0;
		}
	}

}
