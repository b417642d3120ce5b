/*
 * Holds the tremolo depth options. With no named properties, its output is just the CustomFields
 * entries, added once into h.
 */
using Newtonsoft.Json;
using System.Collections;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Tremolo depth
    /// </summary>
    public class SplineSeriesSonificationTracksMappingTremoloDepth
        : BaseObject
    {

        public System.Collections.Hashtable CustomFields { get; set; }

        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor
        /// </summary>
        public SplineSeriesSonificationTracksMappingTremoloDepth()
            : base()
        {
            this.CustomFields = new System.Collections.Hashtable();

        }

        /// <summary>
        /// IsDirty calls this, so the Tremolo check on Depth already fills the cache that Tremolo
        /// then nests under "depth".
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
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
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes only the cached table, so it gives an empty string until ToHashtable has
            // run with at least one custom field.
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
