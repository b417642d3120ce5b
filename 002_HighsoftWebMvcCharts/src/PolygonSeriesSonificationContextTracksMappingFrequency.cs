/*
 * Holds only caller-supplied custom fields for a track mapping's frequency setting and turns them
 * into a Hashtable. With none set, ToHashtable returns an empty table and IsDirty is false, so the
 * parent mapping leaves "frequency" out.
 */
using System.Collections;
using System.Runtime.Serialization.Json;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PolygonSeriesSonificationContextTracksMappingFrequency : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PolygonSeriesSonificationContextTracksMappingFrequency()
        {

            /* Custom Fields */
            this.CustomFields = new Hashtable();
        }

        /// <summary>Custom fields in PolygonSeriesSonificationContextTracksMappingFrequency.</summary>
        [JsonExtensionData]
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The first non-empty result is cached in h and returned unchanged, so custom fields
            // added later are not picked up.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            /* Custom Fields */
            if (this.CustomFields.Count > 0)
            {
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
            // Gives an empty string unless an earlier ToHashtable or IsDirty call filled h.
            return this.h.Count > 0 ? JsonConvert.SerializeObject(this.h) : "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
