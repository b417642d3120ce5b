using System.Collections;
using Highsoft.Web.Mvc.Charts;


namespace Highsoft.Web.Mvc.Charts
{
    public class PictorialSeriesSonificationDefaultSpeechOptionsMappingLowpass : BaseObject
    {
        /// <summary>
        /// Once this cache has any entry, it is what every later ToHashtable call returns.
        /// </summary>
        private Hashtable h = new Hashtable();
        public PictorialSeriesSonificationDefaultSpeechOptionsMappingLowpass()
        {
            // Both children start as their own defaults and have no entries, so a fresh lowpass
            // mapping produces an empty table and IsDirty is false.
            this.Frequency = this.Frequency_DefaultValue = new PictorialSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new PictorialSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance();
            
            this.CustomFields = new Hashtable();
        }
        
        public PictorialSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency Frequency { get; set; }
        private PictorialSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        public PictorialSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance Resonance { get; set; }
        private PictorialSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            
            // Frequency and Resonance must not be null, because IsDirty is called on them
            // directly.
            if (this.Frequency.IsDirty(highcharts))
            {
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            if (this.Resonance.IsDirty(highcharts))
            {
                this.h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            }
            
            // Typed keys take priority: a custom entry named "frequency" is skipped when Frequency
            // already wrote that key, while other custom keys are copied as given.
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
        /// Returns an empty string unless the cache was filled earlier by ToHashtable or IsDirty.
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
