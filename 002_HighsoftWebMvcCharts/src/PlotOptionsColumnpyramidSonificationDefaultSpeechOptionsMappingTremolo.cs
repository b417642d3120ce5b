/*
 * Turns the tremolo settings of the speech mapping into a hashtable. The depth and speed children
 * are written only when dirty, and CustomFields keys are added afterwards where no named key
 * exists. Everything is kept in h, which ToHashtable fills, IsDirty counts and ToJSON serializes,
 * so ToJSON gives an empty string until a non-empty map has been built.
 */
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    ///  Default mapping options for the speech synthesis. With this, one does not have to re-declare the mappings for each point.<br><br>Note that these can be overridden for each individual point using the `sonification.point.mapping` setting.
    /// </summary>
    public partial class PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingTremolo : BaseObject
    {
        System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Constructor
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingTremolo()
        {
            // Neither child emits anything beyond its own CustomFields, so depth or speed appears
            // only after entries are added there.
            Depth = Depth_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingTremoloDepth();
            Speed = Speed_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingTremoloSpeed();
            CustomFields = new System.Collections.Hashtable();
        }

        [JsonProperty("depth")]
        public PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingTremoloDepth Depth { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }

        [JsonProperty("speed")]
        public PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }

        [JsonExtensionData(WriteData = true, ReadData = false)]
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Skips rebuilding once h has entries. Example: Speed.CustomFields["r"] = 3 gives {speed:
        /// {r: 3}}, and a CustomFields key named speed is then left out because the child wrote it
        /// first.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }
            if (Depth.IsDirty(highcharts)) {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }
            if (Speed.IsDirty(highcharts)) {
                h.Add("speed", Speed.ToHashtable(highcharts));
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
        /// Never calls ToHashtable, so an unbuilt or empty cache serializes to an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Filling h here means the mapping's next ToHashtable call on this object returns the same
        /// cached table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
