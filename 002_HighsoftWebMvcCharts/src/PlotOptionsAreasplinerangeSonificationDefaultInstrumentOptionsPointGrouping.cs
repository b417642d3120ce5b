/*
 * Point-grouping settings with four named options plus CustomFields. ToHashtable writes only the
 * settings that differ from their constructor defaults, adds custom keys not already used, and
 * caches the table in h for IsDirty and ToJSON. The enum Algorithm is written as a string made
 * from its member name.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsPointGrouping : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsPointGrouping()
        {
            // The defaults are Minmax, true, 15 and "y"; each is also stored in a _DefaultValue
            // property that ToHashtable compares against.
            Algorithm = Algorithm_DefaultValue = PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsPointGroupingAlgorithm.Minmax;
            Enabled = Enabled_DefaultValue = true;
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new System.Collections.Hashtable();
        }
        public PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm { get; set; }
        private PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        /// <summary>
        /// Used for the `minmax` algorithm. The timespan in milliseconds for
        /// a full sweep across the data set in the chart.
        /// </summary>
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }
        /// <summary>
        /// Used for the `minmax` algorithm. Determines which point property
        /// on the points to sonify.
        /// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }
            // The enum member name goes through highcharts.FirstCharacterToLower, so highcharts
            // must not be null when Algorithm has been changed.
            if (Algorithm != Algorithm_DefaultValue) {
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            // Nullable comparison: Enabled = false adds "enabled": false, and Enabled = null also
            // differs from true and adds a null value.
            if (Enabled != Enabled_DefaultValue) {
                h.Add("enabled", Enabled);
            }
            // GroupTimespan = 15 matches the default and is left out; 30 adds "groupTimespan": 30.
            if (GroupTimespan != GroupTimespan_DefaultValue) {
                h.Add("groupTimespan", GroupTimespan);
            }
            // Strings compare by value, so Prop = "y" adds nothing.
            if (Prop != Prop_DefaultValue) {
                h.Add("prop", Prop);
            }
            // CustomFields logic
            if (CustomFields.Count > 0) {
                // Named settings come first, so a custom "prop" key is dropped when Prop has been
                // changed.
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }
        // ReSharper disable once FunctionComplexityOverflow
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
} // namespace Highsoft.Web.Mvc.Charts
