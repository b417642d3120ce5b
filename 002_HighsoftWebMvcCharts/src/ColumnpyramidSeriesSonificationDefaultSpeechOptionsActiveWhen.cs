/*
 * Produces the table that the speech options place under "activeWhen": crossing thresholds, a
 * range and a property name, each added only when it differs from its default, followed by custom
 * keys. The table is cached in h, and the speech options include it only if IsDirty finds an
 * entry.
 */
using System;
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnpyramidSeriesSonificationDefaultSpeechOptionsActiveWhen : BaseObject
    {
        private Hashtable h = new Hashtable();
        public ColumnpyramidSeriesSonificationDefaultSpeechOptionsActiveWhen()
        {
            // The numeric bounds default to null, so a new instance emits none of them and is not
            // dirty.
            this.CrossingDown = this.CrossingDown_DefaultValue = null;
            this.CrossingUp = this.CrossingUp_DefaultValue = null;
            this.Max = this.Max_DefaultValue = null;
            this.Min = this.Min_DefaultValue = null;
            this.Prop = this.Prop_DefaultValue = "";
            this.CustomFields = new Hashtable();
        }

        public double? CrossingDown { get; set; }
        private double? CrossingDown_DefaultValue { get; set; }

        public double? CrossingUp { get; set; }
        private double? CrossingUp_DefaultValue { get; set; }

        public double? Max { get; set; }
        private double? Max_DefaultValue { get; set; }

        public double? Min { get; set; }
        private double? Min_DefaultValue { get; set; }

        public String Prop { get; set; }
        private String Prop_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0) { return this.h; }

            // Nullable doubles compare by value, with null equal to null, so CrossingDown = 0
            // differs from null and adds "crossingDown": 0.
            if (this.CrossingDown != this.CrossingDown_DefaultValue) { this.h.Add("crossingDown", this.CrossingDown); }

            if (this.CrossingUp != this.CrossingUp_DefaultValue) { this.h.Add("crossingUp", this.CrossingUp); }

            if (this.Max != this.Max_DefaultValue) { this.h.Add("max", this.Max); }

            if (this.Min != this.Min_DefaultValue) { this.h.Add("min", this.Min); }

            // Prop defaults to "", so setting it to null differs and adds a null "prop" entry,
            // while "" adds nothing.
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
            // Reads only the cache, so an instance whose ToHashtable has not run yields "" here.
            if (this.h.Count > 0) { return JsonConvert.SerializeObject(this.h); }
            return ""; //ensure no serialization
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

    }
}
