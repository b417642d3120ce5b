/*
 * Gathers per-point accessibility options for a bullet series into a Hashtable of only the values
 * that differ from the constructor's defaults, caches it in h after the first non-empty build, and
 * serializes it with Newtonsoft.Json. Two formatter options are also handed to the chart object
 * through AddFunction while the table is built, so building has a side effect on the Highcharts
 * instance passed in. BulletSeriesAccessibility embeds this table under "point" when IsDirty finds
 * entries.
 */
using System;
using System.Collections;
using Newtonsoft.Json;


namespace Highsoft.Web.Mvc.Charts
{
    public class BulletSeriesAccessibilityPoint : BaseObject
    {
        private Hashtable h = new Hashtable();
        public BulletSeriesAccessibilityPoint() {
            DateFormat = this.DateFormat_DefaultValue = "";
            DateFormatter = this.DateFormatter_DefaultValue = "";
            // DescribeNull is the one option here with a true default: setting false, or null,
            // makes it differ and be emitted.
            DescribeNull = this.DescribeNull_DefaultValue = true;
            DescriptionFormat = this.DescriptionFormat_DefaultValue = "";
            DescriptionFormatter = this.DescriptionFormatter_DefaultValue = "";
            ValueDecimals = this.ValueDecimals_DefaultValue = null;
            // This is a non-empty default template; assigning this same string leaves the option
            // out, and any other text is emitted.
            ValueDescriptionFormat = this.ValueDescriptionFormat_DefaultValue = "{xDescription}{separator}{value}.";
            ValuePrefix = this.ValuePrefix_DefaultValue = "";
            ValueSuffix = this.ValueSuffix_DefaultValue = "";
            CustomFields = new Hashtable();
        }
        public string DateFormat { get; set; }
        private string DateFormat_DefaultValue { get; set; }
        public string DateFormatter { get; set; }
        private string DateFormatter_DefaultValue { get; set; }
        public bool? DescribeNull { get; set; }
        private bool? DescribeNull_DefaultValue { get; set; }
        public string DescriptionFormat { get; set; }
        private string DescriptionFormat_DefaultValue { get; set; }
        public string DescriptionFormatter { get; set; }
        private string DescriptionFormatter_DefaultValue { get; set; }
        public double? ValueDecimals { get; set; }
        private double? ValueDecimals_DefaultValue { get; set; }
        public string ValueDescriptionFormat { get; set; }
        private string ValueDescriptionFormat_DefaultValue { get; set; }
        public string ValuePrefix { get; set; }
        private string ValuePrefix_DefaultValue { get; set; }
        public string ValueSuffix { get; set; }
        private string ValueSuffix_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (DateFormat != DateFormat_DefaultValue) { h.Add("dateFormat", DateFormat); }
            // Besides the table entry, the formatter is registered with the chart under the key
            // dateFormatter; because the filled cache makes later builds return early, this
            // registration happens once per instance.
            if (DateFormatter != DateFormatter_DefaultValue) { h.Add("dateFormatter", DateFormatter); highcharts.AddFunction("dateFormatter", DateFormatter); }
            if (DescribeNull != DescribeNull_DefaultValue) { h.Add("describeNull", DescribeNull); }
            if (DescriptionFormat != DescriptionFormat_DefaultValue) { h.Add("descriptionFormat", DescriptionFormat); }
            if (DescriptionFormatter != DescriptionFormatter_DefaultValue) { h.Add("descriptionFormatter", DescriptionFormatter); highcharts.AddFunction("descriptionFormatter", DescriptionFormatter); }
            // ValueDecimals is compared as a nullable double, so any number, including 0, differs
            // from the null default and is emitted.
            if (ValueDecimals != ValueDecimals_DefaultValue) { h.Add("valueDecimals", ValueDecimals); }
            if (ValueDescriptionFormat != ValueDescriptionFormat_DefaultValue) { h.Add("valueDescriptionFormat", ValueDescriptionFormat); }
            if (ValuePrefix != ValuePrefix_DefaultValue) { h.Add("valuePrefix", ValuePrefix); }
            if (ValueSuffix != ValueSuffix_DefaultValue) { h.Add("valueSuffix", ValueSuffix); }
            // Named options win over custom keys with the same name.
            if (CustomFields.Count > 0) { foreach (var key in CustomFields.Keys) { if (!h.ContainsKey(key)) { h.Add(key, CustomFields[key]); } } }
            return h;
        }
        internal override String ToJSON(Highcharts highcharts)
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
