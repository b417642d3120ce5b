using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;
using System.Collections;
using System.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Accessibility options for a data point.
    /// </summary>
    public class OrganizationSeriesAccessibilityPoint : BaseObject
    {
        /// <summary>
        /// Cached after the first non-empty build; later property changes are ignored by
        /// ToHashtable and ToJSON.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Date format to use for points with datetime X values.
        /// </summary>
        public string DateFormat { get; set; } = "";
        private string DateFormat_DefaultValue { get; set; } = "";

        /// <summary>
        /// Formatter callback for formatting the date of points with datetime X values in screen reader output. Works analogously to `dateTimeLabelFormats`, and falls back to the options from there if not set.
        /// </summary>
        public string DateFormatter { get; set; } = "";
        private string DateFormatter_DefaultValue { get; set; } = "";

        /// <summary>
        /// Whether to expose to screen readers points that are missing due to gaps in the data.
        /// </summary>
        public bool? DescribeNull { get; set; } = true;
        private bool? DescribeNull_DefaultValue { get; set; } = true;

        /// <summary>
        /// Point description accessibility format.
        /// </summary>
        public string DescriptionFormat { get; set; } = "";
        private string DescriptionFormat_DefaultValue { get; set; } = "";

        /// <summary>
        /// Point description formatter for organization chart series. Should return a single line describing the point, for use in screen reader output.  Analogous to `pointDescriptionFormatter` on the main accessibility options.
        /// </summary>
        public string DescriptionFormatter { get; set; } = "";
        private string DescriptionFormatter_DefaultValue { get; set; } = "";

        /// <summary>
        /// Number of decimals to show for data values.
        /// </summary>
        public double? ValueDecimals { get; set; } = null;
        private double? ValueDecimals_DefaultValue { get; set; } = null;

        /// <summary>
        /// Value description accessibility format for organization charts.
        /// </summary>
        public string ValueDescriptionFormat { get; set; } = "{xDescription}{separator}{value}.";
        private string ValueDescriptionFormat_DefaultValue { get; set; } = "{xDescription}{separator}{value}.";

        /// <summary>
        /// Symbol to prepend to data values.
        /// </summary>
        public string ValuePrefix { get; set; } = "";
        private string ValuePrefix_DefaultValue { get; set; } = "";

        /// <summary>
        /// Symbol to append to data values.
        /// </summary>
        public string ValueSuffix { get; set; } = "";
        private string ValueSuffix_DefaultValue { get; set; } = "";

        /// <summary>
        /// Custom fields used for templating
        /// </summary>
        public Hashtable CustomFields { get; set; } = new Hashtable();

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return h;
            }

            // A string set to null differs from its empty default and is written as a null value.
            if (this.DateFormat != DateFormat_DefaultValue) { h.Add("dateFormat", DateFormat); }
            // Unlike the plain format strings, formatter strings are also passed to
            // highcharts.AddFunction under the same key name, here and for descriptionFormatter.
            if (this.DateFormatter != DateFormatter_DefaultValue) { h.Add("dateFormatter", DateFormatter); highcharts.AddFunction("dateFormatter", DateFormatter); }
            // DescribeNull defaults to true, so only false or null reaches the output.
            if (this.DescribeNull != DescribeNull_DefaultValue) { h.Add("describeNull", DescribeNull); }
            if (this.DescriptionFormat != DescriptionFormat_DefaultValue) { h.Add("descriptionFormat", DescriptionFormat); }
            if (this.DescriptionFormatter != DescriptionFormatter_DefaultValue) { h.Add("descriptionFormatter", DescriptionFormatter); highcharts.AddFunction("descriptionFormatter", DescriptionFormatter); }
            // An unset ValueDecimals adds nothing because null equals null; 0 is a set value and
            // is written.
            if (this.ValueDecimals != ValueDecimals_DefaultValue) { h.Add("valueDecimals", ValueDecimals); }
            // The default format string is omitted even when assigned explicitly; any other text,
            // including an empty string, is written.
            if (this.ValueDescriptionFormat != ValueDescriptionFormat_DefaultValue) { h.Add("valueDescriptionFormat", ValueDescriptionFormat); }
            if (this.ValuePrefix != ValuePrefix_DefaultValue) { h.Add("valuePrefix", ValuePrefix); }
            if (this.ValueSuffix != ValueSuffix_DefaultValue) { h.Add("valueSuffix", ValueSuffix); }
            // Custom fields fill only keys not already taken by the settings above.
            if (CustomFields.Count > 0) { foreach (var key in CustomFields.Keys) { if (!h.ContainsKey(key)) { h.Add(key, CustomFields[key]); } } }

            return h;
        }
        
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                // Serializes the cached table only; without an earlier ToHashtable or IsDirty
                // call, the result is an empty string.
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
