using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Point description options. Strings default to empty, DescribeNull to true and
    /// ValueDescriptionFormat to a template, and a value equal to its default is never emitted.
    /// </summary>
    public class PieSeriesAccessibilityPoint : BaseObject
    {
        private Hashtable h = new Hashtable();
        public PieSeriesAccessibilityPoint()
        {
            String S;
            this.DateFormat_DefaultValue = this.DateFormat = S = "";
            this.DateFormatter_DefaultValue = this.DateFormatter = S = "";
            // Because the default is true, setting DescribeNull to true produces nothing. False is
            // emitted, and so is null, which differs from true.
            bool? E = true;
            this.DescribeNull_DefaultValue = this.DescribeNull = E;
            this.DescriptionFormat_DefaultValue = this.DescriptionFormat = S = "";
            this.DescriptionFormatter_DefaultValue = this.DescriptionFormatter = S = "";
            double? Od = null;
            this.ValueDecimals_DefaultValue = this.ValueDecimals = Od;
            // Leaving this template unchanged emits nothing. Any other string, including an empty
            // one, is sent as "valueDescriptionFormat".
            this.ValueDescriptionFormat_DefaultValue = this.ValueDescriptionFormat = S = "{xDescription}{separator}{value}.";
            this.ValuePrefix_DefaultValue = this.ValuePrefix = S = "";
            this.ValueSuffix_DefaultValue = this.ValueSuffix = S = "";
            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// Format to use for points with datetime x values.
        /// </summary>
        public string DateFormat { get; set; }
        private string DateFormat_DefaultValue { get; set; }
        /// <summary>
        /// Formatter callback for the point description. Works analogously to
        /// `point.valueDescriptionFormat`. Defaults to `undefined`.
        /// </summary>
        public string DateFormatter { get; set; }
        private string DateFormatter_DefaultValue { get; set; }
        /// <summary>
        /// Whether to expose in the accessibility information that the chart
        /// contains null points, in the chart level description. Defaults to `true`.
        /// </summary>
        public bool? DescribeNull { get; set; }
        private bool? DescribeNull_DefaultValue { get; set; }
        /// <summary>
        /// Format to use for the point description if the series the point belongs
        /// to doesn't support x values.
        /// </summary>
        public string DescriptionFormat { get; set; }
        private string DescriptionFormat_DefaultValue { get; set; }
        /// <summary>
        /// Formatter callback for the point description. Works analogously to
        /// `point.valueDescriptionFormat`. Defaults to `undefined`.
        /// </summary>
        public string DescriptionFormatter { get; set; }
        private string DescriptionFormatter_DefaultValue { get; set; }
        /// <summary>
        /// The number of decimals to round the value to in the point description.
        /// The default is to use the number of decimals set in tooltip.valueDecimals
        /// or tooltip.pointdescription.valueDecimals if they exist, otherwise two.
        /// This setting does not apply if the data label is not defined to show
        /// the value.
        /// </summary>
        public double? ValueDecimals { get; set; }
        private double? ValueDecimals_DefaultValue { get; set; }
        /// <summary>
        /// Format to use for the point value description.
        /// </summary>
        public string ValueDescriptionFormat { get; set; }
        private string ValueDescriptionFormat_DefaultValue { get; set; }
        /// <summary>
        /// The prefix to add for higher level points' value description for charts
        /// with drilldown enabled.
        /// </summary>
        public string ValuePrefix { get; set; }
        private string ValuePrefix_DefaultValue { get; set; }
        /// <summary>
        /// The suffix to add for higher level points' value description for charts
        /// with drilldown enabled.
        /// </summary>
        public string ValueSuffix { get; set; }
        private string ValueSuffix_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returning the cache stops a second call from re-adding keys, which would throw. It
            // also stops the formatter registrations below from repeating.
            if (this.h.Count > 0)
                return this.h;
            if (this.DateFormat != this.DateFormat_DefaultValue)
                this.h.Add("dateFormat", this.DateFormat);
            // A formatter is emitted as its string and is also registered through
            // highcharts.AddFunction under the key name. With the cache above, this happens at
            // most once per instance.
            if (this.DateFormatter != this.DateFormatter_DefaultValue)
            {
                this.h.Add("dateFormatter", this.DateFormatter);
                highcharts.AddFunction("dateFormatter", this.DateFormatter);
            }
            if (this.DescribeNull != this.DescribeNull_DefaultValue)
                this.h.Add("describeNull", this.DescribeNull);
            if (this.DescriptionFormat != this.DescriptionFormat_DefaultValue)
                this.h.Add("descriptionFormat", this.DescriptionFormat);
            if (this.DescriptionFormatter != this.DescriptionFormatter_DefaultValue)
            {
                this.h.Add("descriptionFormatter", this.DescriptionFormatter);
                highcharts.AddFunction("descriptionFormatter", this.DescriptionFormatter);
            }
            // Null is the default, so any number is emitted, including 0, which sends
            // "valueDecimals": 0.
            if (this.ValueDecimals != this.ValueDecimals_DefaultValue)
                this.h.Add("valueDecimals", this.ValueDecimals);
            if (this.ValueDescriptionFormat != this.ValueDescriptionFormat_DefaultValue)
                this.h.Add("valueDescriptionFormat", this.ValueDescriptionFormat);
            if (this.ValuePrefix != this.ValuePrefix_DefaultValue)
                this.h.Add("valuePrefix", this.ValuePrefix);
            if (this.ValueSuffix != this.ValueSuffix_DefaultValue)
                this.h.Add("valueSuffix", this.ValueSuffix);
            // Named settings win over custom fields with the same key.
            if (this.CustomFields.Count > 0)
                foreach (Object k in this.CustomFields.Keys)
                    if (!this.h.ContainsKey(k))
                        this.h.Add(k, this.CustomFields[k]);
            return this.h;
        }
        /// <summary>
        /// Returns an empty string unless ToHashtable has already filled the table.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
