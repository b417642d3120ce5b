/*
 * Produces the option table for this chart node straight from CustomFields, the only source of
 * entries here, and serializes it; call ToHashtable or IsDirty before ToJSON, because ToJSON reads
 * the cached table without building it.
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class SolidgaugeSeriesSonificationTracksMappingLowpassResonance : BaseObject
    {
        /// <summary>
        /// Holds the built table; a non-empty cache short-circuits ToHashtable, so entries added to
        /// CustomFields afterward never reach it.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public SolidgaugeSeriesSonificationTracksMappingLowpassResonance()
        {
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Custom options should be added here instead of in the cfg variable to ensure your custom options don't
        /// affect Highchart.NET logic.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }


        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Handle custom fields
            if (CustomFields.Count > 0)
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
                return JsonConvert.SerializeObject(h);
            }

            // An empty string, not "{}", comes back when nothing was built or no custom fields
            // exist.
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Has the side effect of filling the cache used by ToJSON.
            return ToHashtable(highcharts).Count > 0;
        }

    }
}
