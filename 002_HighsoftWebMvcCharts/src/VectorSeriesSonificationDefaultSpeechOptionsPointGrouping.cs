/*
 * Builds the option table for point grouping under the default speech options. The algorithm,
 * enabled flag, group timespan and prop are emitted only when they differ from the constructor
 * defaults, followed by CustomFields entries whose keys are still unused. The table is cached in h
 * after the first non-empty build, and IsDirty triggers that build. ToJSON only serializes the
 * cached h.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System;
    using System.Collections;
    using Newtonsoft.Json;

    public class VectorSeriesSonificationDefaultSpeechOptionsPointGrouping : BaseObject
    {
        private Hashtable h = new Hashtable();

        public VectorSeriesSonificationDefaultSpeechOptionsPointGrouping()
        {
            this.Algorithm = this.Algorithm_DefaultValue = VectorSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm.Minmax;

            this.Enabled = this.Enabled_DefaultValue = true;

            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;

            this.Prop = this.Prop_DefaultValue = "y";

            this.CustomFields = new Hashtable();
        }

        public VectorSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm { get; set; }
        private VectorSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

        public Nullable<bool> Enabled { get; set; }
        private Nullable<bool> Enabled_DefaultValue { get; set; }

        public Nullable<double> GroupTimespan { get; set; }
        private Nullable<double> GroupTimespan_DefaultValue { get; set; }

        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }

            // The enum is written as its name passed through highcharts.FirstCharacterToLower,
            // which is the one place in this class that needs the highcharts argument.
            if (Algorithm != Algorithm_DefaultValue) {
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }

            // This is a nullable comparison: false adds enabled: false, and null also differs from
            // true, so it adds enabled with a null value.
            if (Enabled != Enabled_DefaultValue) {
                h.Add("enabled", Enabled);
            }

            // Setting 15 again leaves groupTimespan out, while 30 adds groupTimespan: 30.
            if (GroupTimespan != GroupTimespan_DefaultValue) {
                h.Add("groupTimespan", GroupTimespan);
            }

            if (Prop != Prop_DefaultValue) {
                h.Add("prop", Prop);
            }

            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    // Named settings take precedence: a CustomFields key "prop" is dropped when
                    // Prop has already added that key.
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
