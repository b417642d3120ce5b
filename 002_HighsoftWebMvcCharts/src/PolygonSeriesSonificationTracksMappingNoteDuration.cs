/*
 * Turns CustomFields into the table emitted for this mapping option, with no typed properties of
 * its own. IsDirty and ToJSON both rely on the private table that ToHashtable fills, so JSON stays
 * empty until IsDirty or ToHashtable has run.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    using Highsoft.Web.Mvc.Charts.Rendering;

    public class PolygonSeriesSonificationTracksMappingNoteDuration : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PolygonSeriesSonificationTracksMappingNoteDuration()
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
                // Copying happens only while the cache is empty. For example, CustomFields {"a":1}
                // gives {"a":1}, and a key added to CustomFields after that result is not picked
                // up.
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
