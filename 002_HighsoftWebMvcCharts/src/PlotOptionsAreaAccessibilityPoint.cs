using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Accessibility options for a data point/slice.
    /// </summary>
    public class PlotOptionsAreaAccessibilityPoint : BaseObject
    {
        /// <summary>
        /// Cache of the option table; once non-empty it is returned unchanged by later ToHashtable
        /// calls.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// The dateTimeLabelFormat to add to the "description" property for a data
        /// point in an `area` series, if its parent axis is of type `datetime`. The
        /// property is added when the screen reader module is loaded.
        /// </summary>
        public string DateFormat { get; set; }
        private string DateFormat_DefaultValue { get; set; }

        /// <summary>
        /// A callback function to format the date found in the "description"
        /// property for a data point in an `area` series, if its parent axis is of
        /// type `datetime`. The property is added when the screen reader module is
        /// loaded.
        /// </summary>
        public string DateFormatter { get; set; }
        private string DateFormatter_DefaultValue { get; set; }

        /// <summary>
        /// Whether to describe that a point is empty or not for a data point in an
        /// `area` series.
        /// </summary>
        public Nullable<bool> DescribeNull { get; set; }
        private Nullable<bool> DescribeNull_DefaultValue { get; set; }

        /// <summary>
        /// Format for the point description used by screen readers when the point is
        /// focused.
        /// </summary>
        public string DescriptionFormat { get; set; }
        private string DescriptionFormat_DefaultValue { get; set; }

        /// <summary>
        /// Callback taking a data point, context and returning a string to use as
        /// the point's screen reader description. The returned string must be
        /// localized by the use. This function takes a special `context` parameter
        /// with the following properties: {`index`: Index number of the data point,
        /// `point`: the data point instance itself, `series`: the series
        /// instance}.
        /// </summary>
        public string DescriptionFormatter { get; set; }
        private string DescriptionFormatter_DefaultValue { get; set; }

        /// <summary>
        /// The amount of decimals in a data point's value for a data point in an
        /// `area` series. Falls back to
        /// [tooltip.valueDecimals](#tooltip.valueDecimals).
        /// </summary>
        public Nullable<double> ValueDecimals { get; set; }
        private Nullable<double> ValueDecimals_DefaultValue { get; set; }

        /// <summary>
        /// The description of the chart type in the text property for a data point
        /// in an `area` series. One of the placeholders must be included in the text
        /// to ensure that this reference is included when a screen reader reads the
        /// point description. If the parent series has accessibility given, then the
        /// value set here will override that. Not to be confused with
        /// [valueDescriptionFormat](#point.valueDescriptionFormat) which gives a
        /// type for the y axis value.
        /// </summary>
        public string ValueDescriptionFormat { get; set; }
        private string ValueDescriptionFormat_DefaultValue { get; set; }

        /// <summary>
        /// The advanced format for the data point's value in an area series. Only
        /// used if the chart to describe is using a simple data series i.e. an array
        /// of numbers used for the data option.
        /// </summary>
        public string ValuePrefix { get; set; }
        private string ValuePrefix_DefaultValue { get; set; }

        /// <summary>
        /// The advanced format for the data point's value in an area series. Only
        /// used if the chart to describe is using a simple data series i.e. an array
        /// of numbers used for the data option.
        /// </summary>
        public string ValueSuffix { get; set; }
        private string ValueSuffix_DefaultValue { get; set; }

        /// <summary>
        /// The collection holding all custom object properties representing features
        /// not included in Highcharts API.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Init method setting default values
        /// </summary>
        public PlotOptionsAreaAccessibilityPoint()
        {
            String tmp_String;
            this.DateFormat_DefaultValue = tmp_String = "";
            this.DateFormat = tmp_String;
            this.DateFormatter_DefaultValue = tmp_String = "";
            this.DateFormatter = tmp_String;
            Nullable<bool> tmp_Boolean;
            // DescribeNull defaults to true, so only false (or null) is emitted.
            tmp_Boolean = true;
            this.DescribeNull_DefaultValue = tmp_Boolean;
            this.DescribeNull = tmp_Boolean;
            this.DescriptionFormat_DefaultValue = tmp_String = "";
            this.DescriptionFormat = tmp_String;
            this.DescriptionFormatter_DefaultValue = tmp_String = "";
            this.DescriptionFormatter = tmp_String;
            Nullable<double> tmp_Double;
            tmp_Double = null;
            this.ValueDecimals_DefaultValue = tmp_Double;
            this.ValueDecimals = tmp_Double;
            // Non-empty default: setting ValueDescriptionFormat to "" differs from it and is sent
            // as an empty string.
            this.ValueDescriptionFormat_DefaultValue = tmp_String = "{xDescription}{separator}{value}.";
            this.ValueDescriptionFormat = tmp_String;
            this.ValuePrefix_DefaultValue = tmp_String = "";
            this.ValuePrefix = tmp_String;
            this.ValueSuffix_DefaultValue = tmp_String = "";
            this.ValueSuffix = tmp_String;
            this.CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (this.DateFormat != this.DateFormat_DefaultValue)
            {
                this.h.Add("dateFormat", this.DateFormat);
            }

            // Formatter strings are also registered by key with AddFunction, so the chart can
            // treat them as script code rather than plain text when rendering.
            if (this.DateFormatter != this.DateFormatter_DefaultValue)
            {
                this.h.Add("dateFormatter", this.DateFormatter);
                // The key passed is the bare name "dateFormatter", so other objects registering
                // the same name share that key in the Highcharts instance.
                highcharts.AddFunction("dateFormatter", this.DateFormatter);
            }

            if (this.DescribeNull != this.DescribeNull_DefaultValue)
            {
                this.h.Add("describeNull", this.DescribeNull);
            }

            if (this.DescriptionFormat != this.DescriptionFormat_DefaultValue)
            {
                this.h.Add("descriptionFormat", this.DescriptionFormat);
            }

            if (this.DescriptionFormatter != this.DescriptionFormatter_DefaultValue)
            {
                this.h.Add("descriptionFormatter", this.DescriptionFormatter);
                highcharts.AddFunction("descriptionFormatter", this.DescriptionFormatter);
            }

            // Null default: any number, including 0, is sent, e.g. ValueDecimals = 0 adds
            // "valueDecimals": 0.
            if (this.ValueDecimals != this.ValueDecimals_DefaultValue)
            {
                this.h.Add("valueDecimals", this.ValueDecimals);
            }

            if (this.ValueDescriptionFormat != this.ValueDescriptionFormat_DefaultValue)
            {
                this.h.Add("valueDescriptionFormat", this.ValueDescriptionFormat);
            }

            if (this.ValuePrefix != this.ValuePrefix_DefaultValue)
            {
                this.h.Add("valuePrefix", this.ValuePrefix);
            }

            if (this.ValueSuffix != this.ValueSuffix_DefaultValue)
            {
                this.h.Add("valueSuffix", this.ValueSuffix);
            }

            // Custom keys fill only names not already produced above; typed options take
            // precedence.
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
        /// Returns "" unless the cache was filled earlier by ToHashtable or IsDirty with at least
        /// one entry.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Also builds and caches the table, so it should run only after all properties are set.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
