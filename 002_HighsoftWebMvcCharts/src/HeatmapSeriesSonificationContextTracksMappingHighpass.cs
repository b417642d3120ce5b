/*
 * Combines two nested option objects, frequency and resonance, with custom fields into one
 * hashtable, adding each child only when its IsDirty reports entries. The built table is cached in
 * h and handed back unchanged on later calls, and ToJSON serializes that cached table.
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class HeatmapSeriesSonificationContextTracksMappingHighpass : BaseObject
    {
        
        public HeatmapSeriesSonificationContextTracksMappingHighpass()
        {
            // The property and its private default start as the same new instance. What is emitted
            // depends on whether the current child has entries, not on whether it was replaced.
            HeatmapSeriesSonificationContextTracksMappingHighpassFrequency DefaultValue0;
            DefaultValue0 = new HeatmapSeriesSonificationContextTracksMappingHighpassFrequency();
            this.Frequency_DefaultValue = DefaultValue0;
            this.Frequency = DefaultValue0;
            HeatmapSeriesSonificationContextTracksMappingHighpassResonance DefaultValue1;
            DefaultValue1 = new HeatmapSeriesSonificationContextTracksMappingHighpassResonance();
            this.Resonance_DefaultValue = DefaultValue1;
            this.Resonance = DefaultValue1;
            this.CustomFields = new Hashtable();
        }
        public HeatmapSeriesSonificationContextTracksMappingHighpassFrequency Frequency { get; set; }
        private HeatmapSeriesSonificationContextTracksMappingHighpassFrequency Frequency_DefaultValue { get; set;  }
        public HeatmapSeriesSonificationContextTracksMappingHighpassResonance Resonance { get; set; }
        private HeatmapSeriesSonificationContextTracksMappingHighpassResonance Resonance_DefaultValue { get; set;  }
        public new Hashtable CustomFields { get; set; }
        
        private Hashtable h = new Hashtable();
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            
            // IsDirty makes the child build and cache its table, so the ToHashtable call that
            // follows returns that same table to nest under "frequency".
            if (this.Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            
            if (this.Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            }
            
            // Custom keys come last and skip "frequency" or "resonance" when a child already wrote
            // them. A custom "resonance" is kept only when the resonance child is empty.
            if (this.CustomFields.Count > 0)
            {
                foreach (var item in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        this.h.Add(item, this.CustomFields[item]);
                    }
                }
            }
            return this.h;
        }
        
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
        
    }
}
