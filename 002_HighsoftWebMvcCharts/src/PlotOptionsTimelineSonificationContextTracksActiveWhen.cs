/*
 * Holds four optional numeric thresholds and one string property name. As a Hashtable it emits
 * only the settings that differ from their null or empty-string defaults, plus unused custom keys.
 * The table is built once into h and then reused; IsDirty triggers the build and ToJSON reads it.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class PlotOptionsTimelineSonificationContextTracksActiveWhen : BaseObject
    {
        /// <summary>
        /// Stays empty, and is therefore rebuilt on each call, while every setting is at its
        /// default.
        /// </summary>
        Hashtable h = new Hashtable();

        public PlotOptionsTimelineSonificationContextTracksActiveWhen()
        {
            this.CrossingDown = this.CrossingDown_DefaultValue = null;
            this.CrossingUp = this.CrossingUp_DefaultValue = null;
            // Each value is written exactly as given; no ordering between Min and Max, or between
            // the crossing values, is enforced here.
            this.Max = this.Max_DefaultValue = null;
            this.Min = this.Min_DefaultValue = null;
            this.Prop = this.Prop_DefaultValue = "";
            this.CustomFields = new Hashtable();
        }

        // CrossingDown
        public double? CrossingDown { get; set; }

        private double? CrossingDown_DefaultValue { get; set; }

        // CrossingUp
        public double? CrossingUp { get; set; }

        private double? CrossingUp_DefaultValue { get; set; }

        // Max
        public double? Max { get; set; }

        private double? Max_DefaultValue { get; set; }

        // Min
        public double? Min { get; set; }

        private double? Min_DefaultValue { get; set; }

        // Prop
        public string Prop { get; set; }

        private string Prop_DefaultValue { get; set; }

        // CustomFields
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // Comparing a nullable double with null means any number, including 0, is written. For
            // example, CrossingDown = 0 gives "crossingDown": 0.
            if (this.CrossingDown != this.CrossingDown_DefaultValue)
            {
                this.h.Add("crossingDown", this.CrossingDown);
            }

            if (this.CrossingUp != this.CrossingUp_DefaultValue)
            {
                this.h.Add("crossingUp", this.CrossingUp);
            }

            if (this.Max != this.Max_DefaultValue)
            {
                this.h.Add("max", this.Max);
            }

            if (this.Min != this.Min_DefaultValue)
            {
                this.h.Add("min", this.Min);
            }

            // The empty string is the default, so Prop = "" is omitted, while null differs and is
            // written.
            if (this.Prop != this.Prop_DefaultValue)
            {
                this.h.Add("prop", this.Prop);
            }

            // Adding Custom Fields
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // A custom "min" entry is kept only while Min is still null.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
