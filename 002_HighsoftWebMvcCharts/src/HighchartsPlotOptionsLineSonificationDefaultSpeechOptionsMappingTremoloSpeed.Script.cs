using System.Collections;
using Newtonsoft.Json;


namespace Highsoft.Web.Mvc.Charts {
    /// <summary>
    /// Tremolo speed, the frequency of the tremolo.
    /// </summary>
    public class PlotOptionsLineSonificationDefaultSpeechOptionsMappingTremoloSpeed : BaseObject {
        /// <summary>
        /// Caches the built table. After the first non-empty build, it is never rebuilt.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Instantiate a new instance of the PlotOptionsLineSonificationDefaultSpeechOptionsMappingTremoloSpeed class.
        /// </summary>
        public PlotOptionsLineSonificationDefaultSpeechOptionsMappingTremoloSpeed() {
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
        /// The output consists only of custom fields, and is empty when there are none.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }
            


            // Duplicate keys are skipped to avoid an exception from Hashtable.Add.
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
        /// Serializes only the cached table, and returns an empty string otherwise.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// This side-effecting check builds and caches the table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
