/*
 * Carries tremolo depth settings as custom fields only. The tremolo object calls IsDirty to decide
 * whether to include it, and that call builds the cached table h that ToHashtable and ToJSON then
 * return.
 */
using System.Collections;
using Newtonsoft.Json;
/// <summary>
/// Volume tremolo depth/intensity.
/// </summary>

namespace Highsoft.Web.Mvc.Charts
{
    public class GaugeSeriesSonificationTracksMappingTremoloDepth : BaseObject
    {
        Hashtable h = new Hashtable();

        public GaugeSeriesSonificationTracksMappingTremoloDepth () {
			CustomFields = new Hashtable();
		}

        /// <summary>
        /// A collection of all custom fields added to this class.
        /// </summary>
        /// <returns>Hashtable</returns>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            // Example: with CustomFields {"x": 1}, the first call copies the entry and returns {x:
            // 1}. A second call returns that same table object without copying again.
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
