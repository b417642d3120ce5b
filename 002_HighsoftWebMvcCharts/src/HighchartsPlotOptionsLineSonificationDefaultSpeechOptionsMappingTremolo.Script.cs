using System.Collections;
using Newtonsoft.Json;


namespace Highsoft.Web.Mvc.Charts {
    /// <summary>
    /// Maps the signal tremolo, which is a combination of depth and
    /// speed.
    /// </summary>
    public class PlotOptionsLineSonificationDefaultSpeechOptionsMappingTremolo : BaseObject {
        /// <summary>
        /// Caches the built table, including the nested depth and speed tables, after the first
        /// non-empty build.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Instantiate a new instance of the PlotOptionsLineSonificationDefaultSpeechOptionsMappingTremolo class.
        /// </summary>
        public PlotOptionsLineSonificationDefaultSpeechOptionsMappingTremolo() {
            // Depth and Speed start as fresh objects. Their nested IsDirty decides whether they
            // are written, not a comparison with these default copies.
            this.Depth = this.Depth_DefaultValue = new PlotOptionsLineSonificationDefaultSpeechOptionsMappingTremoloDepth();
            this.Speed = this.Speed_DefaultValue = new PlotOptionsLineSonificationDefaultSpeechOptionsMappingTremoloSpeed();
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Tremolo depth, which determines how much the volume changes.
        /// </summary>
        public PlotOptionsLineSonificationDefaultSpeechOptionsMappingTremoloDepth Depth {
            get; 
            set;
        }
        private PlotOptionsLineSonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue {
            get; 
            set;
        }


        /// <summary>
        /// Tremolo speed, the frequency of the tremolo.
        /// </summary>
        public PlotOptionsLineSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed {
            get; 
            set;
        }
        private PlotOptionsLineSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue {
            get; 
            set;
        }


        /// <summary>
        /// Custom fields that may be proprietary to certain users or
        /// applications. Custom fields are outside of the options structure,
        /// and can be extracted in callbacks etc. by using the
        /// `Highcharts.Options.customFields` function.
        /// </summary>
        public System.Collections.Hashtable CustomFields {
            get;
            set;
        }

        /// <summary>
        /// Nested options are written as their own tables, and only when they have content. A
        /// nested object with nothing set produces no key at all.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }
            // IsDirty fills and caches Depth's table, so the ToHashtable call that follows returns
            // that same table.
            if (this.Depth.IsDirty(highcharts)) {
                h.Add("depth", this.Depth.ToHashtable(highcharts));
            }
            if (this.Speed.IsDirty(highcharts)) {
                h.Add("speed", this.Speed.ToHashtable(highcharts));
            }


            // Custom fields come after the nested options, so a custom "depth" or "speed" key
            // loses to a dirty nested option.
            if (CustomFields.Count > 0) {
                foreach (object key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Serializes the cached table. An empty table gives an empty string, not "{}".
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Calls ToHashtable, so the whole nested tree is built and cached.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
