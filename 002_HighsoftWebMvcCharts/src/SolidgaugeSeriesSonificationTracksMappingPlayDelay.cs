/*
 * Supplies this chart node's options purely from CustomFields: ToHashtable copies them into a
 * cached table, IsDirty is true when that table has entries, and ToJSON serializes the cache only
 * after one of those has filled it.
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class SolidgaugeSeriesSonificationTracksMappingPlayDelay : BaseObject
    {
        /// <summary>
        /// Cached output; the early return keeps it fixed after the first non-empty build, ignoring
        /// later CustomFields changes.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public SolidgaugeSeriesSonificationTracksMappingPlayDelay()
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
                    // Cannot fail on duplicates, as h is empty here.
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

            // Example: with CustomFields empty, h stays empty, IsDirty is false and this returns
            // an empty string.
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    }
}
