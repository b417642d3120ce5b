/*
 * Groups a frequency and a resonance sub-object under one table. Each child is written as a nested
 * table only when its own IsDirty reports content, and CustomFields keys are added after them if
 * not already used. ToHashtable or IsDirty must run before ToJSON, which only reads the cached h.
 */
using System.Collections;
using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingHighpass : BaseObject
    {
        
        Hashtable h = new Hashtable();
        
        public PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingHighpass(){
            // Both children start as fresh empty instances, so a new object writes nothing; they
            // must stay non-null because ToHashtable calls IsDirty on them directly.
            this.Frequency = this.Frequency_DefaultValue = new PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingHighpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingHighpassResonance();
            this.CustomFields = new Hashtable();
        }
        
        public PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency { get; set; }
        
        private PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; }
        
        public PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance { get; set; }
        
        private PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; }
        
        public Hashtable CustomFields { get; set; }
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // IsDirty has already built the child's table, so the ToHashtable call returns that
            // cached table and the parent stores the child's own instance rather than a copy.
            if (this.Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            
            if (this.Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            }
            
            // A custom "frequency" key is skipped when Frequency produced content, but is written
            // when Frequency is empty.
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
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
        
    }
}
