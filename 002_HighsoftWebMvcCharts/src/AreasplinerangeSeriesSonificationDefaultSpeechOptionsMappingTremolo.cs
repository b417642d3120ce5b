/*
 * Builds the option table for a tremolo mapping from a depth child, a speed child and free-form
 * CustomFields. A child appears only when its own IsDirty reports entries, nested under depth or
 * speed. Custom entries fill in the remaining keys, and the finished table is cached in h for
 * IsDirty and ToJSON.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Mapping functions for the tremolo effect.
    /// </summary>
    public class AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingTremolo : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingTremolo()
        {
            // Both children begin as their default instances; emission is decided by each child's
            // content, not by comparing with these defaults.
            Depth = Depth_DefaultValue = new AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth();
            Speed = Speed_DefaultValue = new AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed();
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Mapping function to apply to the dataset value to get the corresponding output value.
        /// </summary>
        public AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth { get; set; }
        private AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }
        /// <summary>
        /// Mapping function to apply to the dataset value to get the corresponding output value.
        /// </summary>
        public AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed { get; set; }
        private AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // The child's IsDirty caches its table, so the ToHashtable call inside returns that
            // same table rather than building a second one.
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
                foreach (var item in CustomFields.Keys)
                {
                    // Keys already set by a child are kept: with CustomFields {speed: 3} and a
                    // dirty Speed, h holds the nested speed table and drops the 3.
                    if (!h.ContainsKey(item))
                    {
                        h.Add(item, CustomFields[item]);
                    }
                }
            }
            return h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            // An empty string means nothing was set anywhere in the tremolo mapping, or that the
            // cache has not been built yet.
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
