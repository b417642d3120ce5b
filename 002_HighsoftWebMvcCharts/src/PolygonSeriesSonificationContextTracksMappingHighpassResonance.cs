/*
 * Supplies the resonance value for a highpass mapping solely through custom fields, turned into a
 * Hashtable for JSON. The highpass parent includes it under "resonance" only if IsDirty reports at
 * least one entry.
 */
using System.Collections;
using System.Runtime.Serialization.Json;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PolygonSeriesSonificationContextTracksMappingHighpassResonance : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PolygonSeriesSonificationContextTracksMappingHighpassResonance()
        {

            /* Custom Fields */
            this.CustomFields = new Hashtable();
        }

        /// <summary>Custom fields in PolygonSeriesSonificationContextTracksMappingHighpassResonance.</summary>
        [JsonExtensionData]
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // After the first call that finds custom fields, the same table object comes back each
            // time, even if CustomFields changes.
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
            // Returns an empty string both when nothing is set and when ToHashtable was never
            // called.
            return this.h.Count > 0 ? JsonConvert.SerializeObject(this.h) : "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
