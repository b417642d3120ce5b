/*
 * Gathers the point grouping settings that differ from their constructor defaults, plus
 * CustomFields, into a hashtable keyed by JSON option names and cached in h. Nullable values are
 * compared with lifted equality. The algorithm enum is written as text through
 * highcharts.FirstCharacterToLower.
 */
using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts {
    public class LineSeriesSonificationDefaultInstrumentOptionsPointGrouping : BaseObject
    {
        private Hashtable h = new Hashtable();

        public LineSeriesSonificationDefaultInstrumentOptionsPointGrouping() {
            this.Algorithm = this.Algorithm_DefaultValue = LineSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm.Minmax;
            // Enabled and GroupTimespan are nullable, so setting either to null differs from its
            // default and writes the key with a null value.
            this.Enabled = this.Enabled_DefaultValue = true;
            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
            this.Prop = this.Prop_DefaultValue = "y";
            this.CustomFields = new Hashtable();
        }

        public LineSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm { get; set; }
        private LineSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        public Boolean? Enabled { get; set; }
        private Boolean? Enabled_DefaultValue { get; set; }
        public Double? GroupTimespan { get; set; }
        private Double? GroupTimespan_DefaultValue { get; set; }
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }


        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            // A non-empty cache is returned as is, so property changes made after that point are
            // not reflected.
            if (this.h.Count > 0) {
                return this.h;
            }

            // The enum is turned into text with ToString and passed to FirstCharacterToLower, and
            // the default Algorithm is never written.
            if (this.Algorithm != this.Algorithm_DefaultValue) {
                this.h.Add("algorithm", @highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            }
            if (this.Enabled != this.Enabled_DefaultValue) {
                this.h.Add("enabled", this.Enabled);
            }
            // Example: GroupTimespan = 15.0 equals the default and is omitted, while 20 gives
            // "groupTimespan": 20.
            if (this.GroupTimespan != this.GroupTimespan_DefaultValue) {
                this.h.Add("groupTimespan", this.GroupTimespan);
            }
            if (this.Prop != this.Prop_DefaultValue) {
                this.h.Add("prop", this.Prop);
            }
            // CustomFields entries fill only keys not already taken, so a custom "prop" is dropped
            // when Prop differs from its default.
            if (this.CustomFields.Count > 0) {
                foreach (object key in this.CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }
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
