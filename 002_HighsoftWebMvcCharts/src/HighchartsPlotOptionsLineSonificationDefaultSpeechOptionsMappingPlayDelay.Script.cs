using System.Collections;
using Newtonsoft.Json;


namespace Highsoft.Web.Mvc.Charts {
    /// <summary>
    /// Maps the play delay on the time axis.
    /// </summary>
    public class PlotOptionsLineSonificationDefaultSpeechOptionsMappingPlayDelay : BaseObject {
        /// <summary>
        /// Caches the built table. Once it is non-empty, it is returned as is on every later call.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Instantiate a new instance of the PlotOptionsLineSonificationDefaultSpeechOptionsMappingPlayDelay class.
        /// </summary>
        public PlotOptionsLineSonificationDefaultSpeechOptionsMappingPlayDelay() {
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
        /// This class has no options of its own, so only custom fields can make it dirty.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }
            


            // The key check keeps Hashtable.Add from throwing on keys that are already present.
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
        /// Serializes only the cached table, and returns an empty string if it is empty.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Dirty means at least one custom field is present, since the class has no other output.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
