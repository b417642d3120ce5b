/*
 * Assembles a Hashtable from two child option objects and any free-form entries, and ToJSON
 * serializes it. Each child is asked IsDirty, which fills that child's own cache. Its table is
 * then nested under "frequency" or "resonance" only if it has entries. Custom entries come last
 * and cannot replace those two keys. The result is cached in h, so values must be set before the
 * first ToHashtable or IsDirty call.
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPieSonificationDefaultSpeechOptionsMappingLowpass : BaseObject
    {
        /// <summary>
        /// Constructor
        /// </summary>  
        public PlotOptionsPieSonificationDefaultSpeechOptionsMappingLowpass()
        {
            // Both children start empty, so a new instance serializes to nothing.
            this.Frequency = this.Frequency_DefaultValue = new PlotOptionsPieSonificationDefaultSpeechOptionsMappingLowpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new PlotOptionsPieSonificationDefaultSpeechOptionsMappingLowpassResonance();
            this.CustomFields = new Hashtable();
        }


        private Hashtable h = new Hashtable();
        public PlotOptionsPieSonificationDefaultSpeechOptionsMappingLowpassFrequency Frequency { get; set; }
        private PlotOptionsPieSonificationDefaultSpeechOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        public PlotOptionsPieSonificationDefaultSpeechOptionsMappingLowpassResonance Resonance { get; set; }
        private PlotOptionsPieSonificationDefaultSpeechOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Calling Resonance.IsDirty and then Resonance.ToHashtable works because the second
            // call returns the child's cached table. If Frequency is set to null, this line
            // throws.
            if (this.Frequency.IsDirty(highcharts)) h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            if (this.Resonance.IsDirty(highcharts)) h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            // Each custom key is added only if no child has already used it.
            if (this.CustomFields.Count > 0)
            {
                foreach (object s in this.CustomFields.Keys)
                    if (!h.ContainsKey(s)) h.Add(s, this.CustomFields[s]);
            }

            return h;
        }

        /// <summary>
        /// The output is "" unless ToHashtable has produced at least one entry.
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
