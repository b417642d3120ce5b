/*
 * Wraps CustomFields as the option table for this mapping entry. ToHashtable builds and caches the
 * table, IsDirty tests it for entries, and ToJSON serializes the cached result.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    using Highsoft.Web.Mvc.Charts.Rendering;

    public class PolygonSeriesSonificationTracksMappingPlayDelay : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PolygonSeriesSonificationTracksMappingPlayDelay()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // With CustomFields.

            if (CustomFields.Count > 0)
            {
                foreach (object k in CustomFields.Keys)
                {
                    if (!h.ContainsKey(k))
                    {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Reads the cache directly, so it returns an empty string when ToHashtable or IsDirty
            // has not run yet or found nothing.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
