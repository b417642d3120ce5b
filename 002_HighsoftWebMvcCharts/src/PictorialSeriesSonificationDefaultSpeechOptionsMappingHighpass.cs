/*
 * Builds the option table for a highpass mapping from two nested objects, Frequency and Resonance,
 * plus free-form CustomFields, and serializes it with Newtonsoft.Json. ToHashtable asks each child
 * whether it has content through IsDirty and nests that child's own table under "frequency" or
 * "resonance" only when it does, then copies custom entries. The built table is kept in h and
 * reused, so all properties must be set before the first IsDirty or ToHashtable call. ToJSON only
 * serializes that kept table.
 */
using System.Collections;
using Highsoft.Web.Mvc.Charts;


namespace Highsoft.Web.Mvc.Charts
{
    public class PictorialSeriesSonificationDefaultSpeechOptionsMappingHighpass : BaseObject
    {
        /// <summary>
        /// Cache of the built table; as soon as it holds one entry, ToHashtable returns it without
        /// looking at the properties again.
        /// </summary>
        private Hashtable h = new Hashtable();
        public PictorialSeriesSonificationDefaultSpeechOptionsMappingHighpass()
        {
            // Each child starts out as the same instance as its private default, and a fresh child
            // has no custom entries, so a new object yields an empty table.
            this.Frequency = this.Frequency_DefaultValue = new PictorialSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new PictorialSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance();
            
            this.CustomFields = new Hashtable();
        }
        
        public PictorialSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency Frequency { get; set; }
        private PictorialSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; }
        public PictorialSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance Resonance { get; set; }
        private PictorialSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            
            // A child's IsDirty builds and caches its table, so the ToHashtable call on the next
            // line returns that same table. Frequency and Resonance must not be null.
            if (this.Frequency.IsDirty(highcharts))
            {
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            if (this.Resonance.IsDirty(highcharts))
            {
                this.h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            }
            
            // Custom keys are added only where no typed option wrote first, so a custom
            // "resonance" entry is dropped when Resonance had content. Example: only Frequency has
            // entries, so the result is just "frequency" plus any other custom keys.
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }
        
        /// <summary>
        /// Gives an empty string until IsDirty or ToHashtable has filled h with at least one entry.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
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
