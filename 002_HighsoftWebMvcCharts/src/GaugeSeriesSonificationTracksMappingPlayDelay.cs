using System.Collections;
using Newtonsoft.Json;
/// <summary>
/// Play delay, units in milliseconds. Must be `0` or higher.
/// </summary>

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Only custom fields, copied into h key by key; with none set, ToHashtable returns an empty
    /// table and ToJSON an empty string.
    /// </summary>
    public class GaugeSeriesSonificationTracksMappingPlayDelay : BaseObject
    {
        Hashtable h = new Hashtable();

        public GaugeSeriesSonificationTracksMappingPlayDelay () {
			CustomFields = new Hashtable();
		}

        /// <summary>
        /// A collection of all custom fields added to this class.
        /// </summary>
        /// <returns>Hashtable</returns>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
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
		/// Does not build h itself; ToHashtable or IsDirty must run first for this to return
		/// anything.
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
