/*
 * Turns this mapping's CustomFields entries into a hashtable for JSON output and caches it in h,
 * the one table that ToHashtable, ToJSON and IsDirty all read.
 */
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts {
    public class LineSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration : BaseObject
    {
        private Hashtable h = new Hashtable();

        public LineSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration() {
            this.CustomFields = new Hashtable();
        }


        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Once h holds an entry it is returned unchanged, so later edits to CustomFields are
        /// ignored; an empty result is rebuilt on every call.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts) {
            if (this.h.Count > 0) {
                return this.h;
            }

            if (this.CustomFields.Count > 0) {
                foreach (object key in this.CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }
        /// <summary>
        /// Serializes only what an earlier ToHashtable or IsDirty call put in h, and returns an
        /// empty string before that or when nothing was set.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) {
            if (this.h.Count > 0) {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }
        internal override bool IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
