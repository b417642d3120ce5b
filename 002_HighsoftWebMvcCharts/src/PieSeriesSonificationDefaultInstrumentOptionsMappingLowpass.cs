/*
 * Gathers a Frequency child and a Resonance child into one Hashtable for the parent mapping,
 * adding a child's table only when IsDirty reports content for it. CustomFields entries are added
 * after the children. The table is cached in h, and both IsDirty and ToJSON read that cache. Once
 * h is non-empty, later edits to the children or to CustomFields are not seen.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Define default sonification options for each instrument defined in <code>series.instruments</code>.
    /// </summary>	
    public class PieSeriesSonificationDefaultInstrumentOptionsMappingLowpass : BaseObject
    { 
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Define what point.value should be reflected in the frequency of the lowpass filter
        /// </summary>
        public PieSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency { get; set; }

        private PieSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; } = new PieSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency();

        /// <summary>
        /// Define what point.value should be reflected in the frequency of the lowpass filter
        /// </summary>
        public PieSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance { get; set; }

        /// <summary>
        /// As with Frequency, the constructor assigns this same instance to Resonance, so an
        /// unchanged child adds no resonance key.
        /// </summary>
        private PieSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; } = new PieSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance();

        public PieSeriesSonificationDefaultInstrumentOptionsMappingLowpass()
        {
            this.Frequency = this.Frequency_DefaultValue;
            this.Resonance = this.Resonance_DefaultValue;			
            this.CustomFields = new Hashtable();
        }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Example: with only Resonance.CustomFields set, holding k = 2, the result is { resonance:
        /// { k: 2 } }, and the nested table is the same object as the child's own h.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            
            // The child's IsDirty builds and caches its table first, so the ToHashtable call that
            // follows returns that same cached table.
            if (this.Frequency.IsDirty(highcharts))
            {
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            if (this.Resonance.IsDirty(highcharts))
            {
                this.h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            }
			
            // Children are added first, so a custom key named frequency or resonance is skipped
            // when that child has content and kept when it has none.
            if (this.CustomFields.Count > 0) {
                // Loop through custom fields and add them to the hashtable.
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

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
