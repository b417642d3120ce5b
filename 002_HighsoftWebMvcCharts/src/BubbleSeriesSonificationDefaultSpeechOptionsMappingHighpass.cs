/*
 * Builds a filter's option table from two nested objects, Frequency and Resonance, followed by
 * CustomFields. ToHashtable asks each child IsDirty, which makes the child build and cache its own
 * table. A non-empty child table is stored under "frequency" or "resonance". The finished table is
 * cached in h, which ToJSON serializes and IsDirty measures.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public class BubbleSeriesSonificationDefaultSpeechOptionsMappingHighpass : BaseObject
    {
        /// <summary>
        /// Filled once and then reused, so changes made after it has entries are not reflected in
        /// later output.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public BubbleSeriesSonificationDefaultSpeechOptionsMappingHighpass()
        {
            // Both children must stay non-null, because ToHashtable calls IsDirty on them without
            // a check.
            Frequency = Frequency_DefaultValue = new Highsoft.Web.Mvc.Charts.BubbleSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency();
            Resonance = Resonance_DefaultValue = new Highsoft.Web.Mvc.Charts.BubbleSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance();
            CustomFields = new System.Collections.Hashtable();
        }
        public Highsoft.Web.Mvc.Charts.BubbleSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency Frequency { get; set; }
        private Highsoft.Web.Mvc.Charts.BubbleSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; } 
        public Highsoft.Web.Mvc.Charts.BubbleSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance Resonance { get; set; }
        private Highsoft.Web.Mvc.Charts.BubbleSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; } 
        public System.Collections.Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Frequency
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }

            // Resonance
            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
            
            if (CustomFields.Count > 0)
            {
                // Named keys go in first, so a custom key equal to one of them is skipped. For
                // example, CustomFields["resonance"] = 1 is dropped when Resonance produced
                // entries.
                foreach (object customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
            }
            
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns "" unless a build has already put entries into h.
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
