/*
 * Collects the user's custom options for this chart node into a cached Hashtable and emits it as
 * JSON; with no named options, the table is non-empty only when CustomFields has entries.
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class SolidgaugeSeriesSonificationTracksMappingNoteDuration : BaseObject
    {
        /// <summary>
        /// Filled on the first call to ToHashtable that finds entries and then frozen, since later
        /// calls return it early.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public SolidgaugeSeriesSonificationTracksMappingNoteDuration()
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
                    // No key can clash here because h starts empty.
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
            // Reads only the cache, so it yields an empty string until ToHashtable or IsDirty has
            // populated h.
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
