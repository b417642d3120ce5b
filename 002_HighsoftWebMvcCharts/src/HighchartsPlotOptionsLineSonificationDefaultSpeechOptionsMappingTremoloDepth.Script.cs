using System.Collections;
using Newtonsoft.Json;


namespace Highsoft.Web.Mvc.Charts {
    /// <summary>
    /// Tremolo depth, which determines how much the volume changes.
    /// </summary>
    public class PlotOptionsLineSonificationDefaultSpeechOptionsMappingTremoloDepth : BaseObject {
        /// <summary>
        /// Caches the built table. Once it is non-empty, later calls reuse it without rebuilding.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Instantiate a new instance of the PlotOptionsLineSonificationDefaultSpeechOptionsMappingTremoloDepth class.
        /// </summary>
        public PlotOptionsLineSonificationDefaultSpeechOptionsMappingTremoloDepth() {
            this.CustomFields = new System.Collections.Hashtable();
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
        /// There are no named options here. The output consists only of custom fields, or is empty.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }
            


            // Keys already present are skipped so that Hashtable.Add does not throw.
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
        /// Returns an empty string when ToHashtable has not produced any entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Building the table here also caches it, so later edits to CustomFields are not seen.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
