/*
 * Wraps the custom fields of a mapping's gap-between-notes setting, the only data this class
 * carries, into a Hashtable for JSON output. The parent mapping calls IsDirty and then
 * ToHashtable, and adds "gapBetweenNotes" only when at least one custom field exists.
 */
using System.Collections;
using System.Runtime.Serialization.Json;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PolygonSeriesSonificationContextTracksMappingGapBetweenNotes : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PolygonSeriesSonificationContextTracksMappingGapBetweenNotes()
        {

            /* Custom Fields */
            this.CustomFields = new Hashtable();
        }

        /// <summary>Custom fields in PolygonSeriesSonificationContextTracksMappingGapBetweenNotes.</summary>
        [JsonExtensionData]
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Because the stored h is returned here, edits to CustomFields after the first
            // non-empty call have no effect.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            /* Custom Fields */
            if (this.CustomFields.Count > 0)
            {
                // h starts empty at this point, so the ContainsKey guard never skips a key in this
                // class.
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            /* Custom Fields */

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            return this.h.Count > 0 ? JsonConvert.SerializeObject(this.h) : "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
