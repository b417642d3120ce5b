using System.Collections;
using Newtonsoft.Json;

#nullable enable

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnSeriesSonificationDefaultSpeechOptionsMappingLowpass : BaseObject
    {

        // A hash map made specifically for the javascript conversions
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Frequency and Resonance start as the default instances, so they are emitted only when
        /// they have entries of their own.
        /// </summary>
        public ColumnSeriesSonificationDefaultSpeechOptionsMappingLowpass()
        {
            Frequency = Frequency_DefaultValue = new ColumnSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency();
            Resonance = Resonance_DefaultValue = new ColumnSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance();
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// The lowpass frequency (Hz) to apply to the point when the point is lower than the value defined
        /// in `speech.mapping.lowpass.frequency.max`.
        /// </summary>
        public ColumnSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency Frequency { get; set; }
        private ColumnSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        /// <summary>
        /// The lowpass resonance (Q-factor) for the point. Optionally, instead of an options object, a preset
        /// can be applied to the resonance, one of `'conversation'`, `'presence'`, `'telephone'`.
        /// </summary>
        public ColumnSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance Resonance { get; set; }
        private ColumnSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Converts the Lowpass object to a Hashtable to be passed to the JSON parser
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Check if the hashtable has already been created
            if (h.Count > 0)
            {
                return h;
            }
            // A child goes in as a nested table and only when it has entries.
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
            // Custom keys never replace "frequency" or "resonance" when those are already set
            // above.
            if(CustomFields.Count > 0)
            {
                foreach(object key in CustomFields.Keys)
                {
                    if(!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Returns an empty string unless an earlier ToHashtable call filled the table.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Builds and caches the table, so calling this freezes the output.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
