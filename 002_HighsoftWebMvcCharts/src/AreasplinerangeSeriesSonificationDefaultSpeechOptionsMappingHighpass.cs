/*
 * Builds the option table for a highpass filter mapping from two nested mapping objects plus
 * free-form CustomFields. ToHashtable asks each child whether it is dirty, nests each dirty
 * child's own table under a fixed key, then appends custom entries whose keys are not yet taken,
 * caching the result in h. ToJSON only serializes that cache, so ToHashtable or IsDirty must run
 * first.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Mapping functions for the highpass filter.
    /// </summary>
    public class AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingHighpass : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingHighpass()
        {
            // Each property starts as the same instance as its default. Serialization does not
            // compare against the default; it asks the child's IsDirty, so a fresh child is
            // emitted only after it gains entries.
            Frequency = Frequency_DefaultValue = new AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency();
            Resonance = Resonance_DefaultValue = new AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance();
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Mapping function to apply to the dataset value to get the corresponding output value.
        /// </summary>
        public AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency Frequency { get; set; }
        private AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; }
        /// <summary>
        /// Mapping function to apply to the dataset value to get the corresponding output value.
        /// </summary>
        public AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance Resonance { get; set; }
        private AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // The child's IsDirty fills the child's own cache, so the ToHashtable call that
            // follows returns that same table instead of rebuilding it.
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
                    // Named children win over custom keys: with CustomFields {frequency: 5} and a
                    // dirty Frequency, h keeps the nested table and drops the 5.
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
