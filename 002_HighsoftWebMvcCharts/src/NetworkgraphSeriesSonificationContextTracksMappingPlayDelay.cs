/*
 * Holds only custom fields, which the mapping object nests under "playDelay" when any exist.
 * ToHashtable copies them into the cached h, IsDirty reports whether that table has entries, and
 * ToJSON serializes the cache, returning an empty string until ToHashtable or IsDirty has filled
 * it.
 */
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class NetworkgraphSeriesSonificationContextTracksMappingPlayDelay : BaseObject
    {
        public NetworkgraphSeriesSonificationContextTracksMappingPlayDelay()
        {
            CustomFields = new Hashtable();
        }
        public Hashtable CustomFields { get; set; }

        private readonly Hashtable h = new Hashtable();

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Custom fields added after the first non-empty build are not picked up.
            if (h.Count > 0) {
                return h;
            }

            // CustomFields must not be null. If it is empty, h stays empty and the parent leaves
            // this object out.
            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
