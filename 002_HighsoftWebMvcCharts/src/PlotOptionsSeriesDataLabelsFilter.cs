using System;
using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Data label filter. The parent emits "filter" only when at least one member here is set or a
    /// custom field exists.
    /// </summary>
    public class PlotOptionsSeriesDataLabelsFilter : BaseObject
    {
        /// <summary>
        /// The operator compares the value of `filter.property` to `filter.value`,
        /// if the result is `true`, the label is visible.
        /// </summary>
        public String Operator { get; set; }
        private String Operator_DefaultValue { get; set; }

        /// <summary>
        /// The point property to filter by. If the property holds multiple values,
        /// filter by `series.options.dataLabels.filter.operator` is calculated by
        /// iterating the values and setting the label's visibility on every match.
        /// </summary>
        public String Property { get; set; }
        private String Property_DefaultValue { get; set; }

        /// <summary>
        /// The value of the point property which the label's visibility is compared
        /// against.
        /// </summary>
        public Double? Value { get; set; }
        /// <summary>
        /// Value defaults to null, so 0 is a real setting and is emitted.
        /// </summary>
        private Double? Value_DefaultValue { get; set; }

        private Hashtable h = new Hashtable();

        public PlotOptionsSeriesDataLabelsFilter()
        {
            Operator = Operator_DefaultValue = "";
            Property = Property_DefaultValue = "";
            // For example, Property "y", Operator ">" and Value 0 produce three entries. Setting
            // only Value = 0 produces one.
            Value = Value_DefaultValue = null;
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Cache. After the first non-empty build, property changes are ignored.
            if (h.Count > 0)
            {
                return h;
            }
            if (Operator != Operator_DefaultValue)
            {
                h.Add("operator", Operator);
            }
            if (Property != Property_DefaultValue)
            {
                h.Add("property", Property);
            }
            if (Value != Value_DefaultValue)
            {
                h.Add("value", Value);
            }
            if (CustomFields.Count > 0)
            {
                foreach (var property in CustomFields.Keys)
                {
                    // Named keys take precedence over custom fields, which also keeps
                    // Hashtable.Add from throwing on a duplicate key.
                    if (!h.ContainsKey(property))
                    {
                        h.Add(property, CustomFields[property]);
                    }
                }
            }
            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            // Returns "" unless ToHashtable or IsDirty has already stored at least one entry.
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
