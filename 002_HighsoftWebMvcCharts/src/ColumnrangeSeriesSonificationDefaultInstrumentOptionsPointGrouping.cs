/*
 * Writes four grouping settings and CustomFields into a Hashtable, including each setting only
 * when it differs from the default assigned in the constructor. The enum is stored as text, and
 * nullable values are stored as they are. The table is cached in h. IsDirty builds it and tests
 * for entries, and ToJSON serializes what is cached.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnrangeSeriesSonificationDefaultInstrumentOptionsPointGrouping : BaseObject
    {
        private Hashtable h = new Hashtable();

        public ColumnrangeSeriesSonificationDefaultInstrumentOptionsPointGrouping()
        {
            // These defaults are the comparison baseline: Minmax, true, 15 and "y". A fresh
            // instance therefore produces an empty table.
            Algorithm = Algorithm_DefaultValue = ColumnrangeSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm.Minmax;
            Enabled = Enabled_DefaultValue = true;
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new Hashtable();
        }

        public ColumnrangeSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm { get; set; }
        private ColumnrangeSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cache is reused, so later changes to any property are not picked up.
            if (h.Count > 0)
            {
                return h;
            }

            // The enum name passes through highcharts.FirstCharacterToLower before being stored,
            // so the output is a string rather than the enum value.
            if (Algorithm != Algorithm_DefaultValue) { h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString())); }
            // Nullable comparison treats null as different from true, so Enabled = null writes
            // "enabled": null. Likewise GroupTimespan = 15 writes nothing, while 30 writes
            // "groupTimespan": 30.
            if (Enabled != Enabled_DefaultValue) { h.Add("enabled", Enabled); }
            if (GroupTimespan != GroupTimespan_DefaultValue) { h.Add("groupTimespan", GroupTimespan); }
            if (Prop != Prop_DefaultValue) { h.Add("prop", Prop); }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Typed settings go in first, so a custom "prop" entry is ignored when Prop
                    // was changed.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Calling this fills and caches h as a side effect, which is what later lets ToJSON
            // produce output.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
