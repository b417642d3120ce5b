namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Accessibility options for an individual point.
    /// 
    /// Individual point accessibility options are by default pulled from the series, but this option allows overriding these options on individual points.
    /// </summary>
    public class ScatterSeriesAccessibilityPoint : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// Initializes a new instance of the <see cref="ScatterSeriesAccessibilityPoint" /> class.
        /// </summary>
        public ScatterSeriesAccessibilityPoint()
        {
            DateFormat = DateFormat_DefaultValue = "";
            DateFormatter = DateFormatter_DefaultValue = "";
            // DescribeNull defaults to true, so only false or null is emitted;
            // ValueDescriptionFormat is emitted only when it differs from its template text.
            DescribeNull = DescribeNull_DefaultValue = true;
            DescriptionFormat = DescriptionFormat_DefaultValue = "";
            DescriptionFormatter = DescriptionFormatter_DefaultValue = "";
            ValueDecimals = ValueDecimals_DefaultValue = default(double?);
            ValueDescriptionFormat = ValueDescriptionFormat_DefaultValue = "{xDescription}{separator}{value}.";
            ValuePrefix = ValuePrefix_DefaultValue = "";
            ValueSuffix = ValueSuffix_DefaultValue = "";
            CustomFields = new System.Collections.Hashtable();
        }
     
        /// <summary>
        /// Date format to use for points on datetime axes.
        /// </summary>
        public string DateFormat { get; set; }
    
        private string DateFormat_DefaultValue { get; set; }
        /// <summary>
        /// Date formatter function.
        /// </summary>
        public string DateFormatter { get; set; }
    
        private string DateFormatter_DefaultValue { get; set; }
        public bool? DescribeNull { get; set; }
    
        private bool? DescribeNull_DefaultValue { get; set; }
        /// <summary>
        /// Format to use for describing points when `accessibility.point.valueDescriptionFormat` is not enough.
        /// </summary>
        public string DescriptionFormat { get; set; }
    
        private string DescriptionFormat_DefaultValue { get; set; }
        /// <summary>
        /// Callback JavaScript function to provide the textual description for points.
        /// </summary>
        public string DescriptionFormatter { get; set; }
    
        private string DescriptionFormatter_DefaultValue { get; set; }
        /// <summary>
        /// Decimals to use for the values in the point descriptions (tooltips). If undefined, will use the same value as tooltip.valueDecimals
        /// </summary>
        public double? ValueDecimals { get; set; }
    
        private double? ValueDecimals_DefaultValue { get; set; }
        /// <summary>
        /// Format to use for describing the values of each point read by a screen reader. Common variables are `{xDescription}`, `{separator}` and `{value}`.
        /// 
        /// If supported by module see also `descriptionFormat` and `descriptionFormatter`.
        /// </summary>
        public string ValueDescriptionFormat { get; set; }
    
        private string ValueDescriptionFormat_DefaultValue { get; set; }
        /// <summary>
        /// Prefix to add to the values in the point descriptions. If undefined, will use the same value as tooltip.valuePrefix
        /// </summary>
        public string ValuePrefix { get; set; }
    
        private string ValuePrefix_DefaultValue { get; set; }
        /// <summary>
        /// Suffix to add to the values in the point descriptions. If undefined, will use the same value as tooltip.valueSuffix
        /// </summary>
        public string ValueSuffix { get; set; }
    
        private string ValueSuffix_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
            // Returning the cached table keeps AddFunction from running a second time when a
            // parent calls IsDirty and then ToHashtable.
            if (h.Count > 0) {
                return h;
            }

            if (DateFormat != DateFormat_DefaultValue) {
                h.Add("dateFormat", DateFormat);
            }

            // Formatter strings are JavaScript callbacks, so besides the table entry they are
            // passed to highcharts.AddFunction under the same key name.
            if (DateFormatter != DateFormatter_DefaultValue) {
                h.Add("dateFormatter", DateFormatter);
                highcharts.AddFunction("dateFormatter", DateFormatter);
            }

            if (DescribeNull != DescribeNull_DefaultValue) {
                h.Add("describeNull", DescribeNull);
            }

            if (DescriptionFormat != DescriptionFormat_DefaultValue) {
                h.Add("descriptionFormat", DescriptionFormat);
            }

            if (DescriptionFormatter != DescriptionFormatter_DefaultValue) {
                h.Add("descriptionFormatter", DescriptionFormatter);
                highcharts.AddFunction("descriptionFormatter", DescriptionFormatter);
            }

            // ValueDecimals defaults to null, so 0 counts as a change and is written.
            if (ValueDecimals != ValueDecimals_DefaultValue) {
                h.Add("valueDecimals", ValueDecimals);
            }

            // Compared as a whole string: "{xDescription}{separator}{value}." set again is
            // omitted, while any edit, even to the trailing dot, is written.
            if (ValueDescriptionFormat != ValueDescriptionFormat_DefaultValue) {
                h.Add("valueDescriptionFormat", ValueDescriptionFormat);
            }

            if (ValuePrefix != ValuePrefix_DefaultValue) {
                h.Add("valuePrefix", ValuePrefix);
            }

            if (ValueSuffix != ValueSuffix_DefaultValue) {
                h.Add("valueSuffix", ValueSuffix);
            }


            // Custom entries fill only keys the typed options left free; a custom "valuePrefix" is
            // dropped when ValuePrefix itself is set.
            if (CustomFields.Count > 0) {
                foreach (object key in CustomFields.Keys) {
                    if (!h.ContainsKey(key))
                        h.Add(key, CustomFields[key]);
                }
            }

            return h;
        }

        /// <summary>
        /// Relies on a prior ToHashtable call; an untouched object gives an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Building the table here is a side effect: it also registers any changed formatter
        /// through AddFunction.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) {
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }
}
