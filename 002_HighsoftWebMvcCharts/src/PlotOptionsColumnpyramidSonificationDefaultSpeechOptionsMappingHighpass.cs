/*
 * Collects the high-pass filter settings of the speech mapping into a hashtable. The frequency and
 * resonance children are emitted only when they are dirty, and CustomFields is merged after them.
 * The table is cached in h and shared by ToHashtable, ToJSON and IsDirty, so ToJSON yields an
 * empty string until one of the other two has produced a non-empty map.
 */
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    ///  Default mapping options for the speech synthesis. With this, one does not have to re-declare the mappings for each point.<br><br>Note that these can be overridden for each individual point using the `sonification.point.mapping` setting.
    /// </summary>
    public partial class PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingHighpass : BaseObject
    {
        System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Constructor
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingHighpass()
        {
            // Both children emit nothing but their own CustomFields, so each one becomes dirty
            // only once an entry is added there.
            Frequency = Frequency_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingHighpassFrequency();
            Resonance = Resonance_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingHighpassResonance();
            CustomFields = new System.Collections.Hashtable();
        }

        [JsonProperty("frequency")]
        public PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingHighpassFrequency Frequency { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; }

        [JsonProperty("resonance")]
        public PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingHighpassResonance Resonance { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; }

        [JsonExtensionData(WriteData = true, ReadData = false)]
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Returns h unchanged once it is non-empty. Example: Resonance.CustomFields["q"] = 1 gives
        /// {resonance: {q: 1}}, and a top-level CustomFields entry named resonance would then be
        /// skipped because the child already wrote that key.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }
            if (Frequency.IsDirty(highcharts)) {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            if (Resonance.IsDirty(highcharts)) {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key,CustomFields[key]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Reads the cache only. A never-built or empty map gives an empty string rather than "{}".
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Builds the cache as a side effect. The speech mapping calls this before ToHashtable, so
        /// the later call returns the same instance.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
