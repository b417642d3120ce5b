/*
 * Holds the range and crossing limits of an activeWhen setting for a lollipop series sonification
 * track and emits only the non-default ones as a cached Hashtable for JSON output. Every property
 * defaults to null except Prop, whose default is the empty string. The enclosing track calls
 * IsDirty, which builds the table, and then ToHashtable, which returns that same table.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class LollipopSeriesSonificationContextTracksActiveWhen : BaseObject
    {
        private Hashtable h = new Hashtable();

        public LollipopSeriesSonificationContextTracksActiveWhen() {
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
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            //If hashtable is empty, perform normal processing
            if (h.Count > 0) {
                return h;
            }

            // Nullable doubles compare by value: with Min = 2 and everything else at its default,
            // the table is {"min": 2} and IsDirty returns true.
            if (this.CrossingDown != CrossingDown_DefaultValue) {
                h.Add("crossingDown", this.CrossingDown);
            }
            if (this.CrossingUp != CrossingUp_DefaultValue) {
                h.Add("crossingUp", this.CrossingUp);
            }
            if (this.Max != Max_DefaultValue) {
                h.Add("max", this.Max);
            }
            if (this.Min != Min_DefaultValue) {
                h.Add("min", this.Min);
            }
            // Setting Prop to null also differs from the empty-string default and writes a null
            // value.
            if (this.Prop != Prop_DefaultValue) {
                h.Add("prop", this.Prop);
            }
            // A custom key that repeats a written key such as "max" is skipped.
            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts) {
            // If ToHashtable or IsDirty has not run yet, h is empty and this returns an empty
            // string.
            if (h.Count > 0) { 
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
