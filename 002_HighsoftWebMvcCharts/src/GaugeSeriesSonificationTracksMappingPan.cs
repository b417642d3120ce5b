/*
 * Holds panning options only as user-added custom fields and passes them to the chart as a
 * Hashtable or a JSON string, both built from the cached field h.
 */
using System.Collections;
using Newtonsoft.Json;
/// <summary>
/// Panning parameter for the instrument.
/// </summary>

namespace Highsoft.Web.Mvc.Charts
{
    public class GaugeSeriesSonificationTracksMappingPan : BaseObject
    {
        Hashtable h = new Hashtable();

        public GaugeSeriesSonificationTracksMappingPan () {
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
        
		internal override string ToJSON(Highcharts highcharts) {
			// ToJSON never fills h itself. With no earlier ToHashtable or IsDirty call, or with no
			// custom fields, it returns an empty string.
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
