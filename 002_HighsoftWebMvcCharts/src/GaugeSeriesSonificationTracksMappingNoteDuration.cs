/*
 * Turns the custom fields of a note-duration mapping into a Hashtable, and into JSON, for the
 * chart options. ToHashtable copies CustomFields into the shared field h, IsDirty is true once
 * that copy is non-empty, and ToJSON only serializes what h already holds.
 */
using System.Collections;
using Newtonsoft.Json;
/// <summary>
/// Duration to note mapping.
/// </summary>

namespace Highsoft.Web.Mvc.Charts
{
    public class GaugeSeriesSonificationTracksMappingNoteDuration : BaseObject
    {
        Hashtable h = new Hashtable();

        public GaugeSeriesSonificationTracksMappingNoteDuration () {
			CustomFields = new Hashtable();
		}

        /// <summary>
        /// A collection of all custom fields added to this class.
        /// </summary>
        /// <returns>Hashtable</returns>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            // Once h has entries it is returned as is, so custom fields added after that call are
            // not copied in. While h is empty, the copy is redone on every call.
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
