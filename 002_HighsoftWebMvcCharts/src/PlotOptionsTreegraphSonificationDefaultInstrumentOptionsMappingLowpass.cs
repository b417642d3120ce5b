/*
 * Mirrors the high-pass layout: a frequency child and a resonance child are nested under their
 * keys only when each reports content, then unused CustomFields keys are appended. Results are
 * cached in h, so the first non-empty build fixes the output, and ToJSON returns an empty string
 * until ToHashtable or IsDirty has filled it.
 */
using System.Collections;
using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingLowpass : BaseObject
    {
        
        Hashtable h = new Hashtable();
        
        public PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingLowpass(){
            // Defaults are fresh empty children, so an untouched object is not dirty; replacing
            // either with null makes ToHashtable throw when it calls IsDirty.
            this.Frequency = this.Frequency_DefaultValue = new PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingLowpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingLowpassResonance();
            this.CustomFields = new Hashtable();
        }
        
        public PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency { get; set; }
        
        private PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        
        public PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance { get; set; }
        
        private PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }
        
        public Hashtable CustomFields { get; set; }
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // A child that has only CustomFields["a"] = 1 yields "frequency": {"a": 1}; the inner
            // table is the child's cached h itself.
            if (this.Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            
            if (this.Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            }
            
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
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
        
        /// <summary>
        /// Nonzero count means at least one child or custom key produced output; calling it fills
        /// h, which later fixes what ToJSON returns.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
        
    }
}
