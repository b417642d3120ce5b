using System.Collections;
using Newtonsoft.Json;


namespace Highsoft.Web.Mvc.Charts {
    /// <summary>
    /// Maps the signal volume.
    /// </summary>
    public class PlotOptionsLineSonificationDefaultSpeechOptionsMappingVolume : BaseObject {
        /// <summary>
        /// Caches the built table. Once it is filled, it is returned unchanged.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Instantiate a new instance of the PlotOptionsLineSonificationDefaultSpeechOptionsMappingVolume class.
        /// </summary>
        public PlotOptionsLineSonificationDefaultSpeechOptionsMappingVolume() {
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
        /// There are no named options here, so the output is custom fields only.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }
            


            // Skipping existing keys keeps Hashtable.Add from throwing.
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
        /// Returns an empty string unless an earlier build produced entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Builds and caches the table while checking whether it has any entries.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
