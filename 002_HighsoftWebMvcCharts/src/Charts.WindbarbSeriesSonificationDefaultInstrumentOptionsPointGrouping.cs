/*
 * Builds the point grouping options for instrument sonification as a key/value table. It writes
 * each setting only when it differs from its constructor default, then adds custom fields under
 * keys not yet taken. The table is cached in h on its first non-empty build, IsDirty fills it
 * through ToHashtable, and ToJSON serializes only that cache.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class WindbarbSeriesSonificationDefaultInstrumentOptionsPointGrouping : BaseObject
    {
        Hashtable h = new Hashtable();

        public WindbarbSeriesSonificationDefaultInstrumentOptionsPointGrouping()
        {
            // These defaults are never written: an object left untouched gives an empty table and
            // IsDirty is false.
            this.Algorithm = this.Algorithm_DefaultValue = WindbarbSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm.Minmax;
            this.Enabled = this.Enabled_DefaultValue = true;
            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
            this.Prop = this.Prop_DefaultValue = "y";
            this.CustomFields = new Hashtable();
        }

        public WindbarbSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm { get; set; }
        private WindbarbSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (this.Algorithm != Algorithm_DefaultValue)
            {
                // The enum member name goes through highcharts.FirstCharacterToLower before being
                // stored, and the default Minmax is never emitted.
                h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            }

            // The comparison is on nullable values, so setting Enabled to null differs from true
            // and writes "enabled" with a null value.
            if (this.Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", this.Enabled);
            }

            // Example: GroupTimespan = 30 adds groupTimespan = 30, while setting it back to 15
            // leaves the key out.
            if (this.GroupTimespan != GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", this.GroupTimespan);
            }

            if (this.Prop != Prop_DefaultValue)
            {
                h.Add("prop", this.Prop);
            }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Named settings are added first, so a custom "prop" key is ignored whenever
                    // Prop differs from "y".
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
                // Empty string until ToHashtable or IsDirty has filled h.
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
