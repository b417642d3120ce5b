using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Nests the depth and speed objects, and emits each one only when it reports changes.
    /// </summary>
    public class FunnelSeriesSonificationDefaultInstrumentOptionsMappingTremolo : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Wrapper class for all the properties on Charts Options's Funnel Series Sonification Default Instrument Options Mapping Tremolo option.
        /// </summary>
        public FunnelSeriesSonificationDefaultInstrumentOptionsMappingTremolo()
        {

            // The child objects are created here and never null by default. ToHashtable
            // dereferences them, so assigning null to Depth or Speed would throw there.
            Depth = Depth_DefaultValue = new FunnelSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth();
            Speed = Speed_DefaultValue = new FunnelSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed();
            CustomFields = new System.Collections.Hashtable();
        }

        public FunnelSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth { get; set; }
        #nullable enable
        private FunnelSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }
        #nullable disable

        public FunnelSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed { get; set; }
        #nullable enable
        private FunnelSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }
        #nullable disable

        /// <summary>
        /// Custom properties.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        /// This function returns a HashTable that represents the Object and its options.
        /// <returns>The current object as a Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // IsDirty builds and caches the child table, so the ToHashtable call that follows
            // returns that same cached table.
            if (Depth.IsDirty(highcharts))
            {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }
            if (Speed.IsDirty(highcharts))
            {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }
            if (CustomFields.Count > 0)
            {
                foreach (object k in CustomFields.Keys)
                {
                    // Keys "depth" or "speed" in CustomFields are ignored when the nested object
                    // already added them. Otherwise they are emitted.
                    if (!h.ContainsKey(k))
                    {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }

            return h;
        }

        /// This function returns a json string created using the information in this object.
        /// It takes the Highcharts object to get some misc options.
        ///<param name="highcharts">The current Highcharts object.</param>
        /// <returns>A string containing the current object as JSON.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string unless ToHashtable has already filled the cache.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// This function works out if the current object should be rendered.
        /// By checking if it has been modified from the default.
        /// <returns>True if the object's properties have been changed</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
