/*
 * Converts this chart node's CustomFields into a cached Hashtable and JSON string; IsDirty and
 * ToHashtable fill the cache, and ToJSON returns an empty string until one of them has found
 * entries.
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class SolidgaugeSeriesSonificationTracksMappingVolume : BaseObject
    {
        /// <summary>
        /// Reused across calls; after the first non-empty build it is returned without consulting
        /// CustomFields again.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public SolidgaugeSeriesSonificationTracksMappingVolume()
        {
            // Must stay non-null, since ToHashtable reads its Count unconditionally.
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
                    // Never skips here, since h starts empty.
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
            // Example: CustomFields {"min": 0} yields h {"min": 0} after IsDirty, and this returns
            // {"min":0}.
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
