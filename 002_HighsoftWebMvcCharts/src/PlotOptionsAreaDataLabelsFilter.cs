using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// A defined filter that a point has to pass in order to get a data label,
    /// given that dataLabels - enabled is set to `true`. The filter options have
    /// a property - operator which can be defined with `>`, `<`, `>=`, `<=`, `==` and `===`.
    /// For the point to show its data label it has to pass the filter, i.e. the property's
    /// value must be `true` when the condition is applied to that property.
    /// </summary>
    public class PlotOptionsAreaDataLabelsFilter : BaseObject
    {
        /// <summary>
        /// Cache of the option table; the first non-empty build is reused by every later call.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Operator which is both valid for string and number values.
        /// </summary>
        public string Operator { get; set; }
        private string Operator_DefaultValue { get; set; }

        /// <summary>
        /// A property to filter by.
        /// </summary>
        public string Property { get; set; }
        private string Property_DefaultValue { get; set; }

        /// <summary>
        /// A value to compare against. Datetime can be defined in milliseconds or as
        /// a datetime string as well.
        /// </summary>
        public Nullable<double> Value { get; set; }
        private Nullable<double> Value_DefaultValue { get; set; }

        /// <summary>
        /// The collection holding all custom object properties representing features
        /// not included in Highcharts API.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Init method setting default values
        /// </summary>
        public PlotOptionsAreaDataLabelsFilter()
        {
            String tmp_String;
            // Empty-string defaults for Operator and Property mean unset; each is sent on its own
            // when changed, with no check that the three filter parts are set together.
            this.Operator_DefaultValue = tmp_String = "";
            this.Operator = tmp_String;
            this.Property_DefaultValue = tmp_String = "";
            this.Property = tmp_String;
            Nullable<double> tmp_Double;
            // Value defaults to null, so a comparison value of 0 is still sent.
            tmp_Double = null;
            this.Value_DefaultValue = tmp_Double;
            this.Value = tmp_Double;
            this.CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (this.Operator != this.Operator_DefaultValue)
            {
                this.h.Add("operator", this.Operator);
            }

            if (this.Property != this.Property_DefaultValue)
            {
                this.h.Add("property", this.Property);
            }

            if (this.Value != this.Value_DefaultValue)
            {
                this.h.Add("value", this.Value);
            }

            // Custom keys are added only when they do not clash with operator, property or value
            // already set.
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        /// <summary>
        /// Returns "" unless the cache was filled earlier with at least one entry.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
