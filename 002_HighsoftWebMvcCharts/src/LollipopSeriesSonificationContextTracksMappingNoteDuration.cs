/*
 * Carries only free-form CustomFields for the noteDuration entry of a lollipop track mapping. They
 * are copied into a cached Hashtable that IsDirty measures and ToJSON serializes.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class LollipopSeriesSonificationContextTracksMappingNoteDuration : BaseObject
    {
        private Hashtable h = new Hashtable();

        public LollipopSeriesSonificationContextTracksMappingNoteDuration() {
            this.CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            //If hashtable is empty, perform normal processing
            if (h.Count > 0) {
                return h;
            }

            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) { 
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts) {
            // Example: with CustomFields empty this is false and the parent Mapping omits
            // "noteDuration"; with one field, it is true.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
