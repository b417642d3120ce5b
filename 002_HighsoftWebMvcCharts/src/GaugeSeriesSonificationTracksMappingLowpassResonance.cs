using System.Collections;
using Newtonsoft.Json;
/// <summary>
/// Resonance of the lowpass filter (or highpass, if _frequency is mapped to that parameter instead).
/// </summary>

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Has no named options of its own; whatever is in CustomFields is all it emits.
    /// </summary>
    public class GaugeSeriesSonificationTracksMappingLowpassResonance : BaseObject
    {
        Hashtable h = new Hashtable();

        public GaugeSeriesSonificationTracksMappingLowpassResonance () {
			CustomFields = new Hashtable();
		}

        /// <summary>
        /// A collection of all custom fields added to this class.
        /// </summary>
        /// <returns>Hashtable</returns>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            // Once h holds entries it is returned unchanged on later calls; an empty h is rebuilt
            // on each call.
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
