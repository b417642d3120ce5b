/*
 * Builds the option table for this sonification mapping entry from CustomFields alone, since the
 * class has no typed options. ToHashtable fills and caches the table, and IsDirty reports whether
 * it holds anything. ToJSON serializes only what an earlier ToHashtable or IsDirty call left in
 * it.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    using Highsoft.Web.Mvc.Charts.Rendering;

    public class PolygonSeriesSonificationTracksMappingLowpassResonance : BaseObject
    {
        /// <summary>
        /// This cache is shared by all three methods. Once it has any entry, later changes to
        /// CustomFields are not seen by ToHashtable or ToJSON.
        /// </summary>
        private Hashtable h = new Hashtable();

        public PolygonSeriesSonificationTracksMappingLowpassResonance()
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
