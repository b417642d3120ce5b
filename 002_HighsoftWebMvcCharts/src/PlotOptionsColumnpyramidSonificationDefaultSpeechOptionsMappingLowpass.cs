/*
 * Produces the low-pass filter part of the speech mapping as a hashtable. It includes frequency
 * and resonance only when those children report IsDirty, then adds CustomFields keys that are not
 * taken yet. The result stays in the instance field h that ToJSON serializes and IsDirty counts,
 * so ToJSON returns an empty string until h has been filled by a non-empty build.
 */
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    ///  Default mapping options for the speech synthesis. With this, one does not have to re-declare the mappings for each point.<br><br>Note that these can be overridden for each individual point using the `sonification.point.mapping` setting.
    /// </summary>
    public partial class PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingLowpass : BaseObject
    {
        System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Constructor
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingLowpass()
        {
            // Each child's hashtable holds only its CustomFields, so an untouched child is never
            // dirty and its key is left out.
            Frequency = Frequency_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingLowpassFrequency();
            Resonance = Resonance_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingLowpassResonance();
            CustomFields = new System.Collections.Hashtable();
        }

        [JsonProperty("frequency")]
        public PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingLowpassFrequency Frequency { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }

        [JsonProperty("resonance")]
        public PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingLowpassResonance Resonance { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }

        [JsonExtensionData(WriteData = true, ReadData = false)]
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// On an empty cache the map is rebuilt. For example, Frequency.CustomFields["v"] = 5
        /// yields {frequency: {v: 5}}. Because named children go first, a CustomFields entry keyed
        /// frequency is ignored in that case.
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
        /// Serializes the cached h without building it, giving an empty string when h is empty.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Counts the freshly built or cached map, filling h on the way. The mapping relies on this
        /// before storing this object's hashtable under "lowpass".
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
