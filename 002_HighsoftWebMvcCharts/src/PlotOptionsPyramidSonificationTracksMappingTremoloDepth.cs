/*
 * Turns CustomFields into a Hashtable cached in h. The parent tremolo object calls IsDirty and
 * then nests this table under "depth" when it has entries.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPyramidSonificationTracksMappingTremoloDepth : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPyramidSonificationTracksMappingTremoloDepth()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once filled, h is returned unchanged, so entries added to CustomFields afterwards
            // are ignored.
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
            // This has the side effect of building and caching h.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
