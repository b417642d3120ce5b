/*
 * Holds three filter settings, Operator, Property and Value, and writes those that differ from
 * their defaults, plus custom fields not already present, into a Hashtable kept in h.
 * DependencywheelSeriesDataLabels writes a "filter" entry only when IsDirty here finds something.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class DependencywheelSeriesDataLabelsFilter: BaseObject
    {
        private Hashtable h = new Hashtable();

        public DependencywheelSeriesDataLabelsFilter()
        {
            this.Operator = this.Operator_DefaultValue = (string)"";
            this.Property = this.Property_DefaultValue = (string)"";
            this.Value = this.Value_DefaultValue = (double?) null;
            this.CustomFields = new Hashtable();
        }


        public string Operator { get; set; }
        private string Operator_DefaultValue { get; set; }
        public string Property { get; set; }
        private string Property_DefaultValue { get; set; }
        public double? Value { get; set; }
        private double? Value_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // Operator and Property start as "", so only a non-empty string or null is written.
            if (this.Operator != this.Operator_DefaultValue)
            {
                this.h.Add("operator", this.Operator);
            }

            if (this.Property != this.Property_DefaultValue)
            {
                this.h.Add("property", this.Property);
            }

            // Value starts as null, so any number, 0 included, is written.
            if (this.Value != this.Value_DefaultValue)
            {
                this.h.Add("value", this.Value);
            }
            // Custom fields cannot replace operator, property or value once those were written
            // above.
            if (this.CustomFields.Count > 0) {
                foreach (var key in this.CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0) {
                return JsonConvert.SerializeObject(this.h);
            }
            else {
                return "";
            }
        }

        /// <summary>
        /// Running IsDirty builds and keeps the table, so ToJSON afterward reflects the settings at
        /// that call.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
