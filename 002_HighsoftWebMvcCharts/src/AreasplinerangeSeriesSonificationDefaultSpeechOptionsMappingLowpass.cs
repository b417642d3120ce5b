/*
 * Builds the option table for a lowpass filter mapping from a frequency child, a resonance child
 * and free-form CustomFields. Each child is included only when its own IsDirty reports entries,
 * nested under the keys frequency and resonance. Custom entries are added last, and the finished
 * table is cached in h for IsDirty and ToJSON.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Mapping functions for the lowpass filter.
    /// </summary>
    public class AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingLowpass : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingLowpass()
        {
            // Default and current value share one new instance; whether it is emitted depends on
            // the child's content, not on reference equality.
            Frequency = Frequency_DefaultValue = new AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency();
            Resonance = Resonance_DefaultValue = new AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance();
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Mapping function to apply to the dataset value to get the corresponding output value.
        /// </summary>
        public AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency Frequency { get; set; }
        private AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        /// <summary>
        /// Mapping function to apply to the dataset value to get the corresponding output value.
        /// </summary>
        public AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance Resonance { get; set; }
        private AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Order matters: children are added before custom fields, so a child's key takes
            // precedence over a custom entry with the same name.
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
            if (CustomFields.Count > 0)
            {
                foreach (var item in CustomFields.Keys)
                {
                    // Prevents Hashtable.Add from throwing when a custom key equals frequency or
                    // resonance that a child already claimed.
                    if (!h.ContainsKey(item))
                    {
                        h.Add(item, CustomFields[item]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Returns an empty string when neither child nor CustomFields contributed anything, or
        /// when the cache has not been built yet.
        /// </summary>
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
