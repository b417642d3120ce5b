/*
 * Builds the point grouping table from four typed options plus custom fields. The constructor sets
 * each option and records it as its default. ToHashtable emits only the options that differ: the
 * enum is written as text and the nullable values as they are. The first non-empty table is cached
 * in h and reused by later calls and by ToJSON.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System;
    using System.Collections;
    
    public class PlotOptionsSankeySonificationTracksPointGrouping: BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsSankeySonificationTracksPointGrouping()
        {
            // The defaults are Minmax, true, 15 and "y"; setting an option back to exactly these
            // values emits nothing for it.
            PlotOptionsSankeySonificationTracksPointGroupingAlgorithm Algorithm = this.Algorithm_DefaultValue = global::Highsoft.Web.Mvc.Charts.PlotOptionsSankeySonificationTracksPointGroupingAlgorithm.Minmax;
            this.Algorithm = Algorithm;
            System.Nullable<bool> Enabled = this.Enabled_DefaultValue = true;
            this.Enabled = Enabled;
            System.Nullable<double> GroupTimespan = this.GroupTimespan_DefaultValue = 15;
            this.GroupTimespan = GroupTimespan;
            string Prop = this.Prop_DefaultValue = "y";
            this.Prop = Prop;
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        public PlotOptionsSankeySonificationTracksPointGroupingAlgorithm Algorithm { get; set; }
        private PlotOptionsSankeySonificationTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        public System.Nullable<bool> Enabled { get; set; }
        private System.Nullable<bool> Enabled_DefaultValue { get; set; }
        public System.Nullable<double> GroupTimespan { get; set; }
        private System.Nullable<double> GroupTimespan_DefaultValue { get; set; }
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return h;
            }
            if (this.Algorithm != this.Algorithm_DefaultValue)
            {
                // The enum name goes through highcharts.FirstCharacterToLower before storing, so
                // the JSON holds a string rather than the enum's numeric value.
                this.h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            }
            // Lifted nullable comparison: false emits "enabled": false, and null also differs from
            // true and emits null.
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }
            // Setting 15 emits nothing, 30 emits "groupTimespan": 30, and null counts as a change.
            if (this.GroupTimespan != this.GroupTimespan_DefaultValue)
            {
                this.h.Add("groupTimespan", this.GroupTimespan);
            }
            if (this.Prop != this.Prop_DefaultValue)
            {
                this.h.Add("prop", this.Prop);
            }
            // Custom fields cannot replace algorithm, enabled, groupTimespan or prop once those
            // were written.
            if (this.CustomFields.Count > 0)
            {
                foreach (var Field in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(Field))
                    {
                        this.h.Add(Field, this.CustomFields[Field]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Serializes only the cached table; before ToHashtable or IsDirty has filled it, the
        /// result is an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
