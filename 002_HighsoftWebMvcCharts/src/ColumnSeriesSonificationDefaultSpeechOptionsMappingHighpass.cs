using System.Collections;
using Newtonsoft.Json;

#nullable enable

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Mapping of various note properties, to the filter applied to the instrument playing the note, to simulate
    /// altitude above or below the listener(s).
    /// </summary>
    public class ColumnSeriesSonificationDefaultSpeechOptionsMappingHighpass : BaseObject
    {

        // A hash map made specifically for the javascript conversions
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Starts with Frequency and Resonance set to the same instances held as defaults, so that
        /// they are emitted only once they carry their own settings.
        /// </summary>
        public ColumnSeriesSonificationDefaultSpeechOptionsMappingHighpass()
        {
            // Frequency and its default share one instance; replacing Frequency with another
            // object does not change Frequency_DefaultValue.
            Frequency = Frequency_DefaultValue = new ColumnSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency();
            Resonance = Resonance_DefaultValue = new ColumnSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance();
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// The highpass frequency (Hz) to apply to the point when the point is higher than the value defined
        /// in `speech.mapping.highpass.frequency.min`.
        /// </summary>
        public ColumnSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency Frequency { get; set; }
        private ColumnSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; }
        /// <summary>
        /// The highpass resonance (Q-factor) for the point. Optionally, instead of an options object, a preset
        /// can be applied to the resonance, one of `'conversation'`, `'presence'`, `'telephone'`.
        /// </summary>
        public ColumnSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance Resonance { get; set; }
        private ColumnSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Converts the Highpass object to a Hashtable to be passed to the JSON parser
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Check if the hashtable has already been created
            if (h.Count > 0)
            {
                return h;
            }
            // A child goes in as a nested table and only when it has at least one entry, so
            // untouched children add no key.
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
            // Custom fields come last and never overwrite a key set above. For example, a custom
            // "frequency" is dropped when Frequency is already emitted.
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
        /// Returns only what an earlier ToHashtable call stored. Without that call, or when nothing
        /// differs from the defaults, the result is an empty string.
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
        /// Also builds and caches the table as a side effect, which fixes the output from this
        /// point on.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
