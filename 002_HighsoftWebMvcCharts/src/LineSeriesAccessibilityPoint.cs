using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts {
    /// <summary>
    /// Screen reader options for every point of a line series. A value equal to its constructor
    /// default is never sent, so setting an option back to its default looks the same as never
    /// touching it.
    /// </summary>
    public class LineSeriesAccessibilityPoint : BaseObject {
        Hashtable h = new Hashtable();


        public LineSeriesAccessibilityPoint() {
            DateFormat = DateFormat_DefaultValue = "";
            DateFormatter = DateFormatter_DefaultValue = "";
            // DescribeNull defaults to true, so only false or null is sent. Null differs from the
            // default and goes out as "describeNull": null.
            DescribeNull = DescribeNull_DefaultValue = true;
            DescriptionFormat = DescriptionFormat_DefaultValue = "";
            DescriptionFormatter = DescriptionFormatter_DefaultValue = "";
            // Null means unset. ValueDecimals = 0 differs from null and is sent as
            // "valueDecimals": 0.
            ValueDecimals = ValueDecimals_DefaultValue = null;
            // Assigning exactly "{xDescription}{separator}{value}." sends nothing, because it
            // matches the default.
            ValueDescriptionFormat = ValueDescriptionFormat_DefaultValue = "{xDescription}{separator}{value}.";
            ValuePrefix = ValuePrefix_DefaultValue = "";
            ValueSuffix = ValueSuffix_DefaultValue = "";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Date format to use for points with datetime axes when
        /// describing them to screen reader users.
        ///
        /// Defaults to the same format as in the tooltip.
        ///
        /// For an overview of the replacement codes, see
        ///
        /// &lt;a href="/class-reference/Highcharts.Language#dateFormats"&gt;Highcharts.dateFormat()&lt;/a&gt;
        /// .
        /// </summary>
        public System.String DateFormat { get; set; }
        private System.String DateFormat_DefaultValue { get; set; }

        /// <summary>
        /// Callback JavaScript function to format the date for a single point.
        /// The function takes a `Highcharts.Point` as a parameter, and should
        /// return a date format string compatible with
        ///
        /// &lt;a href="/class-reference/Highcharts.Language#dateFormats"&gt;Highcharts.dateFormat&lt;/a&gt;
        /// .
        /// @since 7.1.3
        /// </summary>
        public System.String DateFormatter { get; set; }
        private System.String DateFormatter_DefaultValue { get; set; }

        /// <summary>
        /// Whether to expose score for null points or not. By default null points
        /// will be skipped from the descriptions and from keyboard navigation.
        /// Alternatively, if `describeNull` is `true`, they will be exposed.
        /// When `null` points are exposed, they should be supplied with a
        ///
        /// `accessibility.descriptionFormat` or a
        ///
        /// `series.accessibility.pointValueDescriptionFormat` for custom
        /// formatting of the value.
        /// </summary>
        public System.Boolean? DescribeNull { get; set; }
        private System.Boolean? DescribeNull_DefaultValue { get; set; }

        public System.String DescriptionFormat { get; set; }
        private System.String DescriptionFormat_DefaultValue { get; set; }

        /// <summary>
        /// Callback JavaScript function to provide the description for a
        /// single point.
        /// Note that this option can also be set by adding a function
        /// returning a string
        /// with the same name to a point, as options object for the
        /// [chart.events.load](#chart.events.load) event, or as a
        /// `pointDescription` on individual data points.
        ///
        /// The function takes the
        ///
        /// same parameter as the `series.accessibility.descriptionFormatter`
        /// (see related
        /// option for the function's parameter specification).
        ///
        /// Note that this callback is always called in the context of a point
        /// instance inside of chart.update().
        /// This means that accessing other properties outside
        /// the point instance by using arrow functions with `this`
        /// results in an undefined value.
        /// To access other points/series, use the first parameter
        /// that is the point instance.
        /// The following example illustrates this point:
        /// ```js
        /// const chart = Highcharts.chart('container', {
        ///   xAxis: {
        ///     type: 'category'
        ///   },
        ///   series: [{
        ///     type: 'spline',
        ///     name: 'test',
        ///     data: [{
        ///       name: 'test1',
        ///       y: 2
        ///     }],
        ///     accessibility: {
        ///       point: {
        ///         descriptionFormatter: (point) => {
        ///          return `${point.name} description`;
        ///         }
        ///       }
        ///     }
        ///   }]
        /// });
        ///
        /// chart.update({
        ///   accessibility: {
        ///     point: {
        ///       // throws error since this is not available when updating a
        /// series
        ///       descriptionFormatter: (point) => point.series.name
        ///     }
        ///   },
        ///   series: [{
        ///     type: 'line',
        ///     name: 'test',
        ///     data: [
        ///       1, {
        ///         name: 'test',
        ///         y: 5
        ///       }
        ///     ]
        ///   }]
        /// })
        /// ```
        ///
        /// @type      {Highcharts.PointA11yDescriberCallbackFunction|null}
        /// @since     11.2.0
        /// @apioption plotOptions.series.accessibility.point.
        /// descriptionFormatter
        /// </summary>
        public System.String DescriptionFormatter { get; set; }
        private System.String DescriptionFormatter_DefaultValue { get; set; }


        public System.Double? ValueDecimals { get; set; }
        private System.Double? ValueDecimals_DefaultValue { get; set; }

        public System.String ValueDescriptionFormat { get; set; }
        private System.String ValueDescriptionFormat_DefaultValue { get; set; }

        public System.String ValuePrefix { get; set; }

        private System.String ValuePrefix_DefaultValue { get; set; }


        public System.String ValueSuffix { get; set; }

        private System.String ValueSuffix_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Returns the cached table once it holds any entry. Refilling would call Hashtable.Add
        /// with keys already present, which throws.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0)
                return h;

            if ((DateFormat != DateFormat_DefaultValue)) {
                h.Add("dateFormat", DateFormat);
            }

            // The string is stored under "dateFormatter" and is also passed to
            // highcharts.AddFunction under the same name. This happens only while the table is
            // first filled, because later calls return the cached table.
            if ((DateFormatter != DateFormatter_DefaultValue)) {
                h.Add("dateFormatter", DateFormatter);
                highcharts.AddFunction("dateFormatter", DateFormatter);
            }

            if ((DescribeNull != DescribeNull_DefaultValue)) {
                h.Add("describeNull", DescribeNull);
            }

            if ((DescriptionFormat != DescriptionFormat_DefaultValue)) {
                h.Add("descriptionFormat", DescriptionFormat);
            }

            // Like dateFormatter, the string is both stored and passed to highcharts.AddFunction,
            // and only on the first fill.
            if ((DescriptionFormatter != DescriptionFormatter_DefaultValue)) {
                h.Add("descriptionFormatter", DescriptionFormatter);
                highcharts.AddFunction("descriptionFormatter", DescriptionFormatter);
            }

            // For example, ValueDecimals = 2 adds "valueDecimals": 2.
            if ((ValueDecimals != ValueDecimals_DefaultValue)) {
                h.Add("valueDecimals", ValueDecimals);
            }

            if ((ValueDescriptionFormat != ValueDescriptionFormat_DefaultValue)) {
                h.Add("valueDescriptionFormat", ValueDescriptionFormat);
            }

            if ((ValuePrefix != ValuePrefix_DefaultValue)) {
                h.Add("valuePrefix", ValuePrefix);
            }

            if ((ValueSuffix != ValueSuffix_DefaultValue)) {
                h.Add("valueSuffix", ValueSuffix);
            }

            // Custom fields never overwrite a built-in key. Any clash is skipped silently.
            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Serialises the table from an earlier ToHashtable or IsDirty call. It returns an empty
        /// string if neither has run or nothing was set.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }

        /// <summary>
        /// Fills the cached table as a side effect, including the AddFunction calls for formatters
        /// that were set.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) {
            var h = ToHashtable(highcharts);
            return (h.Count > 0);
        }
    }
}
