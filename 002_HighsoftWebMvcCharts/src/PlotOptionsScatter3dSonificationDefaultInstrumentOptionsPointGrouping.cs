/*
 * Configures how points are grouped before the instrument plays them. Only the settings changed
 * from their constructor defaults, plus any CustomFields, are written into a cached Hashtable.
 * Enum values are written as text through highcharts.FirstCharacterToLower, while booleans,
 * numbers and strings go in unchanged.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts {
    public class PlotOptionsScatter3dSonificationDefaultInstrumentOptionsPointGrouping : BaseObject {

        private Hashtable h = new Hashtable();
        public PlotOptionsScatter3dSonificationDefaultInstrumentOptionsPointGrouping() {
            // The defaults are algorithm First, grouping enabled, a timespan of 15 and the "y"
            // property; any of these left in place is omitted from the output.
            Algorithm = Algorithm_DefaultValue = PlotOptionsScatter3dSonificationDefaultInstrumentOptionsPointGroupingAlgorithm.First;
            Enabled = Enabled_DefaultValue = true;
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new Hashtable();
        }

        public PlotOptionsScatter3dSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm { get; set; }
        private PlotOptionsScatter3dSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }

        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
    
        override internal Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }        
            if (Algorithm != Algorithm_DefaultValue ) {
                // The enum's name goes through highcharts.FirstCharacterToLower, so the Highcharts
                // argument must not be null once Algorithm differs from First.
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            // Under nullable comparison, false differs from true and is written, and so does null,
            // which is written as a null value.
            if (Enabled != Enabled_DefaultValue ) {
                h.Add("enabled", Enabled);
            }
            // For example, GroupTimespan = 20 gives "groupTimespan": 20, while 15 gives nothing.
            if (GroupTimespan != GroupTimespan_DefaultValue ) {
                h.Add("groupTimespan", GroupTimespan);
            }
            if (Prop != Prop_DefaultValue ) {
                h.Add("prop", Prop);
            }
            if(CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }
        
        override internal string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }              
            return "";
        }

        override internal bool IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
