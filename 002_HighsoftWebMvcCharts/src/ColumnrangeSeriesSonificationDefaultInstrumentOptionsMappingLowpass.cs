/*
 * Builds the lowpass table of a columnrange sonification mapping from two nested option objects
 * and any custom fields. Frequency and Resonance are checked through IsDirty, and when dirty their
 * cached tables are nested under "frequency" and "resonance". Custom keys are added only where
 * those are absent. The finished table is cached for ToJSON and IsDirty.
 */
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingLowpass : BaseObject
    {
        /// <summary>
        /// Cache returned as is after its first non-empty build.
        /// </summary>
        private Hashtable h = new Hashtable();


		public ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingLowpass ()
        {
            // Both children exist from construction so ToHashtable can call IsDirty on them.
            // Assigning null to either makes the build throw.
            Frequency = Frequency_DefaultValue = new ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency();
            Resonance = Resonance_DefaultValue = new ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance();
            CustomFields = new Hashtable();
        }


        public ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency { get; set; }
        private ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        public ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance { get; set; }
        private ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }
    
        public Hashtable CustomFields { get; set; }
        




        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // The child's IsDirty builds and caches its table, and the ToHashtable call then
            // returns that instance for nesting.
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            
            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
            
            // Typed child entries take precedence over custom keys with the same name.
            // CustomFields must not be null.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }
        
        /// <summary>
        /// Returns "" when nothing has been cached yet.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if(h.Count > 0) {
                return JsonConvert.SerializeObject((object)h);
            } else {
                return ""; 
            }
        }
        
        /// <summary>
        /// The parent mapping calls this to decide whether to write a "lowpass" entry.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return (this.ToHashtable(highcharts).Count > 0) ? true : false;
        }
    }
}
