/*
 * Collects the filter settings Operator, Property and Value into a Hashtable for the data-label
 * options, keeping only those that differ from their defaults and then merging the CustomFields
 * keys not already present. The result is cached in h once it is non-empty. ToJSON serialises that
 * cache without building it, so IsDirty or ToHashtable has to run first.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class VectorSeriesDataLabelsFilter: BaseObject
    {
        private Hashtable h = new Hashtable();
        public VectorSeriesDataLabelsFilter() 
        {
            this.Operator = this.Operator_DefaultValue = "";
            this.Property = this.Property_DefaultValue = "";
            this.Value = this.Value_DefaultValue = null;
            this.CustomFields = new Hashtable();
        }

        public string Operator { get; set; }
        private string Operator_DefaultValue { get; set; }

        public string Property { get; set; }
        private string Property_DefaultValue { get; set; }

        public double? Value { get; set; }
        private double? Value_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable (Highcharts highcharts) 
        {
            if (h.Count > 0) return this.h;

            // Strings compare by value, so an Operator set back to "" is treated as unset, while a
            // null Operator differs from "" and emits "operator": null.
            if (Operator != Operator_DefaultValue) {
                h.Add ("operator", Operator);
            }
            if (Property != Property_DefaultValue) {
                h.Add ("property", Property);
            }
            // Value defaults to null, so any number, 0 included, is emitted.
            if (Value != Value_DefaultValue) {
                h.Add ("value", Value);
            }
            // A CustomFields key named "value" is dropped when Value has already written that key.
            if (this.CustomFields.Count > 0) {
                foreach (object key in CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        internal override string ToJSON (Highcharts highcharts) 
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject (this.h);
            }
            return "";
        }

        internal override bool IsDirty (Highcharts highcharts) 
        {
            return ToHashtable (highcharts).Count > 0;
        }
    }
}
