/*
 * Builds the point-grouping option table for a vector series' sonification. Algorithm, Enabled,
 * GroupTimespan and Prop are emitted only when they differ from the defaults set in the
 * constructor, and then CustomFields entries are added under keys not yet taken. The table is
 * cached in h. IsDirty builds it through ToHashtable, and ToJSON serializes h, returning an empty
 * string while it is empty.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System;
    using System.Collections;
    using Newtonsoft.Json;

    public class VectorSeriesSonificationPointGrouping : BaseObject
    {
        private Hashtable h = new Hashtable();

        public VectorSeriesSonificationPointGrouping()
        {
            this.Algorithm = this.Algorithm_DefaultValue = VectorSeriesSonificationPointGroupingAlgorithm.Minmax;

            this.Enabled = this.Enabled_DefaultValue = true;

            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;

            this.Prop = this.Prop_DefaultValue = "y";

            this.CustomFields = new Hashtable();
        }

        public VectorSeriesSonificationPointGroupingAlgorithm Algorithm { get; set; }
        private VectorSeriesSonificationPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

        public Nullable<bool> Enabled { get; set; }
        private Nullable<bool> Enabled_DefaultValue { get; set; }

        public Nullable<double> GroupTimespan { get; set; }
        private Nullable<double> GroupTimespan_DefaultValue { get; set; }

        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returning a filled cache means that properties changed after the first non-empty
            // build are not reflected.
            if (h.Count > 0) {
                return h;
            }

            // Algorithm is compared as an enum value, so only a member other than Minmax reaches
            // FirstCharacterToLower and the table.
            if (Algorithm != Algorithm_DefaultValue) {
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }

            if (Enabled != Enabled_DefaultValue) {
                h.Add("enabled", Enabled);
            }

            // Both sides are double?, so equality is by value: null against 15 differs and adds a
            // null groupTimespan.
            if (GroupTimespan != GroupTimespan_DefaultValue) {
                h.Add("groupTimespan", GroupTimespan);
            }

            // Prop compares strings by value, so setting "y" explicitly still omits it.
            if (Prop != Prop_DefaultValue) {
                h.Add("prop", Prop);
            }

            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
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
