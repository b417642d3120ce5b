/*
 * Copies the entries of CustomFields into a Hashtable held in h and reused across calls. IsDirty
 * counts that table and ToJSON serializes it, so an object with no custom entries reports clean
 * and yields an empty string.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPyramidSonificationTracksMappingLowpassResonance : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPyramidSonificationTracksMappingLowpassResonance()
        {
            // CustomFields starts as an empty table. Assigning null to it later makes ToHashtable
            // throw on the Count check.
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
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
            // Only the cached h is read here, so ToHashtable or IsDirty must run first for any
            // JSON to appear.
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
