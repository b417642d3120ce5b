/*
 * Turns point-grouping settings into a Hashtable of only those values that differ from their
 * constructor defaults, then adds custom keys. Each setting keeps a private default copy for
 * comparison. The built table is cached in h, read by IsDirty and by a parent, and serialized by
 * ToJSON.
 */
using System;
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnpyramidSeriesSonificationDefaultInstrumentOptionsPointGrouping : BaseObject
    {
        private Hashtable h = new Hashtable();
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsPointGrouping()
        {
            // The defaults are the Minmax algorithm, enabled, a GroupTimespan of 15 and grouping
            // by "y". None of these is emitted unless it is changed.
            this.Algorithm = this.Algorithm_DefaultValue = ColumnpyramidSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm.Minmax;
            this.Enabled = this.Enabled_DefaultValue = true;
            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
            this.Prop = this.Prop_DefaultValue = "y";
            this.CustomFields = new Hashtable();
        }

        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm { get; set; }
        private ColumnpyramidSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }

        public String Prop { get; set; }
        private String Prop_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0) { return this.h; }

            // The enum is written as text: its ToString name, for example "Minmax", passed through
            // highcharts.FirstCharacterToLower.
            if (this.Algorithm != this.Algorithm_DefaultValue) { this.h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString())); }

            // Nullable comparison: Enabled = false adds "enabled": false, and Enabled = null also
            // differs from true, so a null entry is added.
            if (this.Enabled != this.Enabled_DefaultValue) { this.h.Add("enabled", this.Enabled); }

            // GroupTimespan = 15 matches the default and is left out, while 20 adds
            // "groupTimespan": 20.
            if (this.GroupTimespan != this.GroupTimespan_DefaultValue) { this.h.Add("groupTimespan", this.GroupTimespan); }

            if (this.Prop != this.Prop_DefaultValue) { this.h.Add("prop", this.Prop); }

            if (this.CustomFields.Count > 0)
            {
                foreach (Object key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key)) { h.Add(key, this.CustomFields[key]); }
                }
            }

            return this.h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0) { return JsonConvert.SerializeObject(this.h); }
            return ""; //ensure no serialization
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

    }
}
