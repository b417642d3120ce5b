/*
 * Builds the activeWhen option table for a track. The crossing thresholds, max, min and prop are
 * emitted only when they differ from the constructor defaults, and then unused CustomFields keys
 * are added. The table is cached in h on the first non-empty build. The tracks class calls IsDirty
 * and then ToHashtable on it, and both yield that cached table; ToJSON serializes h.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System;
    using System.Collections;
    using Newtonsoft.Json;

    public class VectorSeriesSonificationTracksActiveWhen : BaseObject
    {
        private Hashtable h = new Hashtable();

        public VectorSeriesSonificationTracksActiveWhen()
        {
            // All four numbers default to null, so any numeric value, including 0, is emitted. For
            // example, CrossingUp = 0 adds crossingUp: 0.
            this.CrossingDown = this.CrossingDown_DefaultValue = null;

            this.CrossingUp = this.CrossingUp_DefaultValue = null;

            this.Max = this.Max_DefaultValue = null;

            this.Min = this.Min_DefaultValue = null;

            this.Prop = this.Prop_DefaultValue = "";

            this.CustomFields = new Hashtable();
        }

        public Nullable<double> CrossingDown { get; set; }
        private Nullable<double> CrossingDown_DefaultValue { get; set; }

        public Nullable<double> CrossingUp { get; set; }
        private Nullable<double> CrossingUp_DefaultValue { get; set; }

        public Nullable<double> Max { get; set; }
        private Nullable<double> Max_DefaultValue { get; set; }

        public Nullable<double> Min { get; set; }
        private Nullable<double> Min_DefaultValue { get; set; }

        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }

            // Nullable doubles compare by value, so setting a number back to null removes it
            // again, provided the table has not yet been cached.
            if (CrossingDown != CrossingDown_DefaultValue) {
                h.Add("crossingDown", CrossingDown);
            }

            if (CrossingUp != CrossingUp_DefaultValue) {
                h.Add("crossingUp", CrossingUp);
            }

            if (Max != Max_DefaultValue) {
                h.Add("max", Max);
            }

            if (Min != Min_DefaultValue) {
                h.Add("min", Min);
            }

            // Prop defaults to an empty string. Assigning null differs from it and adds prop with
            // a null value, which Hashtable accepts.
            if (Prop != Prop_DefaultValue) {
                h.Add("prop", Prop);
            }

            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Calling this fills h, so a later ToJSON returns the entries rather than an empty
            // string.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
