/*
 * Holds only free-form CustomFields for the frequency entry of a lollipop track mapping.
 * ToHashtable copies them into a cached table, IsDirty reports whether that table has entries, and
 * ToJSON serializes the cache.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class LollipopSeriesSonificationContextTracksMappingFrequency : BaseObject
    {
        private Hashtable h = new Hashtable();

        public LollipopSeriesSonificationContextTracksMappingFrequency() {
            this.CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            //If hashtable is empty, perform normal processing
            if (h.Count > 0) {
                // The first non-empty copy is returned from then on, so custom fields added later
                // are not seen; with no fields, nothing is cached.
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
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
