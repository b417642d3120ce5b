/*
 * Emits point grouping options that differ from the constructor's defaults (Minmax, enabled true,
 * group timespan 15, prop "y") into a cached hashtable, then merges CustomFields. The enum is
 * written as text through the chart's helper, while nullable values are written as they are.
 * ToJSON serializes only that cache, so ToHashtable or IsDirty must run before it.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Points can be grouped to improve performance and make it easier to
    /// understand a graph visually. This becomes useful when a series has too
    /// many points to display all at once.
    /// </summary>
    public class TilemapSeriesSonificationDefaultInstrumentOptionsPointGrouping : BaseObject
    {
        /// <summary>
        /// Non-empty after the first call that adds an entry; later calls return it unchanged.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public TilemapSeriesSonificationDefaultInstrumentOptionsPointGrouping ()
        {
            this.Algorithm = this.Algorithm_DefaultValue = TilemapSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm.Minmax;
            this.Enabled = this.Enabled_DefaultValue = new bool?(true);
            this.GroupTimespan = this.GroupTimespan_DefaultValue = new double?(15);
            this.Prop = this.Prop_DefaultValue = "y";
            this.CustomFields = new Hashtable();
            
        }
    
        public TilemapSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm { get; set; }
        private TilemapSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }
        
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
    

        public System.Collections.Hashtable CustomFields { get; set; } // Can be used to add undocumented options in Highcharts

        internal override System.Collections.Hashtable ToHashtable (Highcharts highcharts)
        {
            // Circular reference check
            if (h.Count > 0) {
                return h;
            }            
    
            // Enums compare by value. Any algorithm other than Minmax is added as the string that
            // highcharts.FirstCharacterToLower produces from the enum name.
            if (Algorithm != Algorithm_DefaultValue) {
                h.Add("algorithm", highcharts.FirstCharacterToLower( Algorithm.ToString() ));
            }
            
            // This is a lifted nullable comparison: Enabled = false, or null, differs from true,
            // and a null is written out explicitly.
            if (Enabled != Enabled_DefaultValue) {
                h.Add("enabled", Enabled);
            };
            
            // For example, GroupTimespan = 20 gives 20 != 15, which adds "groupTimespan": 20;
            // setting 15 again adds nothing.
            if (GroupTimespan != GroupTimespan_DefaultValue) {
                h.Add("groupTimespan", GroupTimespan);
            };
            
            if (Prop != Prop_DefaultValue) {
                h.Add("prop", Prop);
            };
            
            // Append undocumented custom fields
            if (CustomFields.Count > 0) {
                // A custom key named like an emitted option, such as "prop", is skipped.
                foreach(object key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, this.CustomFields[key]);
                    };
                };
            };
    
            return h;
        }

        // Stringify to JSON
        internal override String ToJSON (Highcharts highcharts)
        {
            if (h.Count > 0) {
                // JsonConvert.SerializeObject handles type conversions correctly
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            // This is returned when h is empty, including when ToHashtable was never called.
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Side effect: this fills h, which a parent's ToHashtable then reuses.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
