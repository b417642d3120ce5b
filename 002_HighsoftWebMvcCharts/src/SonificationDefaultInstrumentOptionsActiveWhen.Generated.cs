/*
 * Collects crossing, range and property settings into a Hashtable for the chart's JSON options,
 * keeping only values that differ from the constructor defaults. ToHashtable builds the private
 * table h once and returns it on later calls. IsDirty runs ToHashtable, while ToJSON only
 * serializes whatever h already holds, so one of the other two must run first.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class SonificationDefaultInstrumentOptionsActiveWhen : BaseObject
    {
        /// <summary>
        /// Cache shared by all three methods; once it holds any entry, later property changes are
        /// not read again.
        /// </summary>
        private Hashtable h = new Hashtable();
        public SonificationDefaultInstrumentOptionsActiveWhen()
        {
            CrossingDown = CrossingDown_DefaultValue = null;
            CrossingUp = CrossingUp_DefaultValue = null;
            Max = Max_DefaultValue = null;
            Min = Min_DefaultValue = null;
            Prop = Prop_DefaultValue = "";
            CustomFields = new Hashtable();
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

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
              return h;
            }

            // Each nullable double counts as set whenever it is not null, so zero is written: Min
            // = 0 and Prop = "y" give exactly the keys "min" and "prop".
            if (CrossingDown != CrossingDown_DefaultValue)
            {
                h.Add("crossingDown", CrossingDown);
            }

            if (CrossingUp != CrossingUp_DefaultValue)
            {
                h.Add("crossingUp", CrossingUp);
            }

            if (Max != Max_DefaultValue)
            {
                h.Add("max", Max);
            }

            if (Min != Min_DefaultValue)
            {
                h.Add("min", Min);
            }

            // Prop defaults to the empty string, so setting it to null also differs and writes
            // "prop" with a null value.
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }

            // A custom key is copied only when no built-in key of the same name was written.
            // CustomFields must not be null here.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!(h.ContainsKey(key)))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Returns "" when h is empty, including when ToHashtable has not run yet.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                string serializedString = JsonConvert.SerializeObject(h);

                return serializedString;
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts) {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
