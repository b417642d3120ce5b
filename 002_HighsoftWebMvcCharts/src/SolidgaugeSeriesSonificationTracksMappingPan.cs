/*
 * Maps CustomFields into a Hashtable that becomes this node's JSON options; IsDirty reports
 * whether that table is non-empty, and because it calls ToHashtable it also fills the cache ToJSON
 * depends on.
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class SolidgaugeSeriesSonificationTracksMappingPan : BaseObject
    {
        /// <summary>
        /// Once this holds one entry it is the permanent result; with no custom fields it stays
        /// empty and ToHashtable rebuilds on each call.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public SolidgaugeSeriesSonificationTracksMappingPan()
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
                    // Every custom key is copied since the table starts empty; CustomFields must
                    // not be null or the Count check throws.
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

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    }
}
