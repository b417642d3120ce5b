/*
 * Builds the options table for a tremolo mapping from two nested option objects plus custom
 * entries. ToHashtable asks Depth and Speed whether they have entries and nests each non-empty
 * child table under "depth" or "speed". It then adds custom fields and caches the result in h.
 * IsDirty runs that build, and ToJSON serializes only what is already cached.
 */
using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public class Scatter3dSeriesSonificationDefaultSpeechOptionsMappingTremolo : Highsoft.Web.Mvc.Charts.BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public Scatter3dSeriesSonificationDefaultSpeechOptionsMappingTremolo()
        {
            // Each default is the same instance as the live value, so changes are detected through
            // IsDirty, not by comparing the two.
            this.Depth = this.Depth_DefaultValue = new Scatter3dSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth();
            this.Speed = this.Speed_DefaultValue = new Scatter3dSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed();
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <value>The depth.</value>
        public Scatter3dSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth { get; set; }

        private Scatter3dSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }

        /// <value>The speed.</value>
        public Scatter3dSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed { get; set; }

        private Scatter3dSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }

        /// <summary>
        /// Sets the property in the options object.
        /// </summary>
        /// <value>The property.</value>
        public System.Collections.Hashtable CustomFields { get; set; }

        #region Function for populating the options hashtable.
        internal override System.Collections.Hashtable ToHashtable(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // The child's IsDirty call already fills its cache, so the following ToHashtable
            // returns that same table, and h stores a reference to it.
            if (this.Depth.IsDirty(highcharts))
                h.Add("depth", this.Depth.ToHashtable(highcharts));
            if (this.Speed.IsDirty(highcharts))
                h.Add("speed", this.Speed.ToHashtable(highcharts));

            // Keys already present win. With Depth holding {"a": 1} and CustomFields holding
            // {"depth": 5}, the output keeps "depth" as {"a": 1} and drops the 5.
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }


            return h;
        }

        internal override string ToJSON(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
        #endregion
    }
}
