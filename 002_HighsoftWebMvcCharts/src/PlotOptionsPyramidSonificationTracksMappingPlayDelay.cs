/*
 * Puts the CustomFields entries into a Hashtable that is cached in h. IsDirty checks that table
 * for entries and ToJSON serializes it, returning an empty string when it holds none.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPyramidSonificationTracksMappingPlayDelay : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPyramidSonificationTracksMappingPlayDelay()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // After the first build that yields entries, the same table is returned without
            // rereading CustomFields.
            if (h.Count > 0)
            {
                return h;
            }

            if ( CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Calling this builds and caches h, which ToJSON depends on.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
