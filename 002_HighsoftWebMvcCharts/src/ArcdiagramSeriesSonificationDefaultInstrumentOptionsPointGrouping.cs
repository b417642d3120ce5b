/*
 * Builds the point-grouping options of an instrument: the grouping algorithm, an on/off switch,
 * the group timespan and the point property grouped on. Each is emitted only if it differs from
 * the constructor default (Minmax, true, 15, "y"), followed by non-clashing CustomFields entries.
 * The table is cached in h at the first non-empty build. IsDirty and ToJSON both rely on that
 * cache.
 */
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class ArcdiagramSeriesSonificationDefaultInstrumentOptionsPointGrouping : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public ArcdiagramSeriesSonificationDefaultInstrumentOptionsPointGrouping()
        {
            // The enum default is stored separately so that ToHashtable can compare against it.
            Algorithm = ArcdiagramSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm.Minmax; Algorithm_DefaultValue = ArcdiagramSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm.Minmax;
            Enabled = Enabled_DefaultValue = true;
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new System.Collections.Hashtable();
        }
        public ArcdiagramSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm { get; set; }
        ArcdiagramSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        public System.Nullable<bool> Enabled { get; set; }
        System.Nullable<bool> Enabled_DefaultValue { get; set; }
        public System.Nullable<double> GroupTimespan { get; set; }
        System.Nullable<double> GroupTimespan_DefaultValue { get; set; }
        public string Prop { get; set; }
        string Prop_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }
        #pragma warning disable 612, 618
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // After a non-empty build, later property changes are ignored because the cached table
            // is returned.
            if (h.Count > 0)
            {
                return h;
            }
            if (Algorithm != Algorithm_DefaultValue)
            {
                // The enum is written as its member name from ToString, passed through the chart's
                // FirstCharacterToLower, rather than as a number.
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            // Nullable comparison: setting Enabled to false emits false, and setting it to null
            // also differs from true and emits null.
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
            if (GroupTimespan != GroupTimespan_DefaultValue)
            {
                // Setting GroupTimespan to 30 differs from the default 15, so the entry is
                // "groupTimespan":30. Leaving it at 15 emits nothing.
                h.Add("groupTimespan", GroupTimespan);
            }
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Custom entries are added only for keys that no named property wrote, so they
                    // cannot override "algorithm" or the others.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }
        #pragma warning restore 612, 618
        #pragma warning disable 612, 618
        /// <summary>
        /// Serializes the cached table only, so it needs an earlier ToHashtable or IsDirty call to
        /// return anything but an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        #pragma warning restore 612, 618
        /// <summary>
        /// Calling this builds and caches the table as a side effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
