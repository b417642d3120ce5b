/*
 * Holds point-grouping settings and writes into the cached table h only those that differ from the
 * constructor's defaults, then adds custom fields under keys not already used. ToHashtable builds
 * h on the first call that yields entries and returns it unchanged after that. IsDirty reports
 * whether h has entries, and ToJSON serializes it only after one of those calls has run.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class TreemapSeriesSonificationDefaultInstrumentOptionsPointGrouping : BaseObject
    {
        public TreemapSeriesSonificationDefaultInstrumentOptionsPointGrouping()
        {
            Algorithm  = Algorithm_DefaultValue = TreemapSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm.Minmax;
            Enabled  = Enabled_DefaultValue = true;
            GroupTimespan  = GroupTimespan_DefaultValue = 15;
            Prop  = Prop_DefaultValue = "y";
            CustomFields = new Hashtable();
        }

        public TreemapSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm { get; set; }
        private TreemapSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
        
        private Hashtable h = new Hashtable();

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) { return h; }
            // The enum is written as the text highcharts.FirstCharacterToLower returns for its
            // name, not as a number; at the Minmax default nothing is written.
            if (Algorithm != Algorithm_DefaultValue) { h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString())); }
            if (Enabled != Enabled_DefaultValue) { h.Add("enabled", Enabled); }
            // Nullable comparison with the default 15: setting 20 writes 20, setting 15 writes
            // nothing, and setting null writes a null entry because null differs from 15.
            if (GroupTimespan != GroupTimespan_DefaultValue) { h.Add("groupTimespan", GroupTimespan); }
            if (Prop != Prop_DefaultValue) { h.Add("prop", Prop); }
            if (CustomFields.Count > 0) { foreach (var key in CustomFields.Keys) { if (!h.ContainsKey(key)) { h.Add(key, CustomFields[key]); } } }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            return (h.Count > 0) ? Newtonsoft.Json.JsonConvert.SerializeObject(h) : "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
