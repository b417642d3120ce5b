using System.Collections;
using Newtonsoft.Json;


namespace Highsoft.Web.Mvc.Charts {
    /// <summary>
    /// Maps the signal pan.
    /// </summary>
    public class PlotOptionsLineSonificationDefaultSpeechOptionsMappingPan : BaseObject {
        /// <summary>
        /// Holds the built option table. Once it has any entry, later ToHashtable calls return it
        /// unchanged, so changes made after the first build are not picked up.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Instantiate a new instance of the PlotOptionsLineSonificationDefaultSpeechOptionsMappingPan class.
        /// </summary>
        public PlotOptionsLineSonificationDefaultSpeechOptionsMappingPan() {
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
        /// With no options of its own, this table holds only the custom fields. If there are none,
        /// it stays empty and the class counts as unchanged.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }
            


            // Keys already in the table are skipped so that Hashtable.Add never throws on a
            // duplicate.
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
        /// Serializes only what an earlier ToHashtable call stored. If nothing was stored, this
        /// returns an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Builds and caches the table as a side effect. Any later change to CustomFields is then
        /// ignored.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
