using System;
using System.Collections;
using System.Linq;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    ///<summary>
    ///Tooltip options for cluster points. Cluster points will use these
    ///options within the series where theyr are created. The individual
    ///point options are inherited if `cluster.tooltip` options are not
    ///defined.
    ///</summary>

    public class BarSeriesTooltip : BaseObject
    {
        /// <summary>
        /// Cache of the built tooltip options. It is filled by the first ToHashtable or IsDirty
        /// call that finds a change, and from then on it is returned unchanged. Property edits made
        /// after that point, including new formatter strings, are neither written nor registered.
        /// </summary>
        private Hashtable h = new Hashtable();
        ///<summary>
        ///Formatting string for the points in the cluster. Available variables are: `point.clusterPointsAmount' for the amount of the points, and `point.target' for the target point. Defaults to "Clustered points: {point.clusterPointsAmount}"
        ///</summary>
        ///<defaultValue>"Clustered points: {point.clusterPointsAmount}"</defaultValue>

        public string ClusterFormat {set;get;}

        private string ClusterFormat_DefaultValue {set;get;}

        ///<summary>
        ///For a datetime axis, how to display the dates in the tooltip headers. The [format](#tooltip.headerFormat) is given in category axes, but for the time axis it depends on the grouping, and defaults to the following:
        ///```js
        ///{
        ///   millisecond: '%A, %b %e, %H:%M:%S.%L',
        ///   second: '%A, %b %e, %H:%M:%S',
        ///   minute: '%A, %b %e, %H:%M',
        ///   hour: '%A, %b %e, %H:%M',
        ///   day: '%A, %b %e, %Y',
        ///   week: 'Week from %A, %b %e, %Y',
        ///   month: '%B %Y',
        ///   year: '%Y'
        ///}
        ///```
        ///</summary>

        public Hashtable DateTimeLabelFormats {set;get;}

        private Hashtable DateTimeLabelFormats_DefaultValue {set;get;}

        ///<summary>
        ///Distance from point to tooltip in pixels
        ///</summary>
        ///<defaultValue>16</defaultValue>

        public double? Distance {set;get;}

        private double? Distance_DefaultValue {set;get;}

        ///<summary>
        ///Whether the tooltip should follow the mouse when moving across a
        ///point. When doing this, the tooltip's arrow will not be drawn. If
        ///used to update a chart's values, and the `tooltip.shared` option is
        ///true, consider setting the `tooltip.stickOnContact` option.
        ///</summary>
        ///<defaultValue>false</defaultValue>

        public bool? FollowPointer {set;get;}

        private bool? FollowPointer_DefaultValue {set;get;}

        ///<summary>
        ///Whether the tooltip should follow finger movements when moving
        ///across a point. When doing this, the tooltip's arrow will not be
        ///drawn.
        ///</summary>
        ///<defaultValue>true</defaultValue>

        public bool? FollowTouchMove {set;get;}

        private bool? FollowTouchMove_DefaultValue {set;get;}

        ///<summary>
        ///A string to append to the tooltip format.
        ///</summary>
        ///<defaultValue></defaultValue>

        public string FooterFormat {set;get;}

        private string FooterFormat_DefaultValue {set;get;}

        ///<summary>
        ///Proxy for the tooltip formatter. Setting this value to a
        ///falsy value will disable the tooltip.
        ///
        ///Requires that the module `modules/tooltip.js` is loaded.
        ///</summary>
        ///<defaultValue>undefined</defaultValue>

        public string Format {set;get;}

        private string Format_DefaultValue {set;get;}

        ///<summary>
        ///The HTML of the tooltip header line. Variables are enclosed by curly braces. Available variables are `point.key`, `series.name`, `series.color` and other properties on the same form. Furthermore, `point.key` can be extended by chart-level hover options, like with `xDateFormat`. Additionally, `key` and `x` represents the key value, for example the category name or datetime for the point. As opposed to `point.key`, this value is disregarded if the shared tooltip applies to multiple points.The available data in the formatter details are:
        ///- `{series.color}` Three types of variables are accepted: label values, series properties and point properties.Label values:{point: {individual point details}, points: [list of formatted points with individual point details], series: {individual series details}, x: total date/x value, y: total y value (only for shared tooltip), tooltip: {tooltip options}, }Series properties:`{series.name}` Three types of variables are accepted: label values, series properties and point properties.Point properties:`{point.index}` Type: `number | string``{point.name}` Type: `string`{point.category}` Type: `number | string`{point.value}` Type: `number`{point.key}` Type: `undefined | number | string`{point.x}` Type: `number`^The names `point.color`, `point.colorIndex`, `point.percentage`, `point.stackTotal`, `point.total`, `point.value`, `point.x`, `point.y` are reserved by the internal properties of `Point` and cannot be used as custom properties in the tooltip.`{series.legendIndex}` Type: `number`
        ///- `{series.index}` Type: `number | string`
        ///- `{series.legendIndex}` Type: `number`
        ///- `{series.meta}` Saved as meta on the series. Type: `any`
        ///- `{series.name}` Type: `string`
        ///- `{series.options}` All options connected to the series. `custom` is available to store custom data.  Type: `SeriesOptionsType`
        ///- `{series.user_options}` All user options connected to the series. Type: `SeriesOptionsType`
        ///- `{series.type}` Type: `string`
        ///
        ///
        ///</summary>
        ///<defaultValue>undefined</defaultValue>

        public string HeaderFormat {set;get;}

        private string HeaderFormat_DefaultValue {set;get;}

        ///<summary>
        ///Format for points with the value of null. Works analogously to
        ///[format](#tooltip.format). `null` points can be handled separately
        ///with the `tooltip.formatter` callback function.
        ///</summary>
        ///<defaultValue></defaultValue>

        public string NullFormat {set;get;}

        private string NullFormat_DefaultValue {set;get;}

        ///<summary>
        ///Callback function to format the text of the tooltip from scratch.
        ///
        ///In case of single or shared tooltips, a string should be returned.
        ///The ultimate result of using this function can be also achieved via
        ///[tooltip.formatter](#tooltip.formatter). However, this method has
        ///a lower priority.
        ///
        ///In case of split tooltip, and only then, this callback should
        ///return an array of strings: one for each instance of
        ///[Point](https://api.highcharts.com/class-reference/Highcharts.Point),
        ///then as the last element pass a string for the header. For
        ///highlighting to work correctly for split tooltips, the passed
        ///header should have the same format as the one defaulted in
        ///[headerFormat](https://api.highcharts.com/highcharts/tooltip.headerFormat).
        ///
        ///For the header in this case we strongly recommend to apply outer
        ///`<span>` tag with a class, then style params of this element via
        ///CSS. HTML validation requires NOT wrapping `<tr></tr>` elements
        ///from the default header formatter within any other tags than
        ///`<table>`.
        ///</summary>
        ///<defaultValue></defaultValue>

        public string NullFormatter {set;get;}

        private string NullFormatter_DefaultValue {set;get;}

        ///<summary>
        ///A string to append to each series' point value in the tooltip
        ///text.
        ///</summary>
        ///<defaultValue></defaultValue>

        public string PointFormat {set;get;}

        private string PointFormat_DefaultValue {set;get;}

        ///<summary>
        ///Callback function to format each of the series' points.
        ///
        ///The available data are:
        ///- `{point.category}` Three types of variables are accepted: label values, series properties and point properties.Label values:{point: {individual point details}, points: [list of formatted points with individual point details], series: {individual series details}, x: total date/x value, y: total y value (only for shared tooltip), tooltip: {tooltip options}, }Series properties:`{series.name}` Three types of variables are accepted: label values, series properties and point properties.Point properties:`{point.index}` Type: `number | string``{point.name}` Type: `string`{point.category}` Type: `number | string`{point.value}` Type: `number`{point.key}` Type: `undefined | number | string`{point.x}` Type: `number`^The names `point.color`, `point.colorIndex`, `point.percentage`, `point.stackTotal`, `point.total`, `point.value`, `point.x`, `point.y` are reserved by the internal properties of `Point` and cannot be used as custom properties in the tooltip.`{series.legendIndex}` Type: `number`
        ///- `{series.index}` Type: `number | string`
        ///- `{series.legendIndex}` Type: `number`
        ///- `{series.meta}` Saved as meta on the series. Type: `any`
        ///- `{series.name}` Type: `string`
        ///- `{series.options}` All options connected to the series. `custom` is available to store custom data.  Type: `SeriesOptionsType`
        ///- `{series.type}` Type: `string`
        ///- `{x}` Reserved for shared tooltip only. The point's x value. Type: `number`
        ///- `{y}` Reserved for shared tooltip only. The point's y value. Type: `number`
        ///
        ///
        ///</summary>
        ///<defaultValue></defaultValue>

        public string PointFormatter {set;get;}

        private string PointFormatter_DefaultValue {set;get;}

        ///<summary>
        ///The number of decimals for the `point.value` and `point.total`
        ///variables. If not set explicitly, this inherits from eg. [plotOptions
        ///.column.tooltip.valueDecimals](https://api.highcharts.com/highcharts
        ////plotOptions.column.tooltip.valueDecimals) or for the shared column
        ///tooltip, [plotOptions.column.valueDecimals](https://api.highcharts.
        ///com/highcharts/plotOptions.column.valueDecimals). If none of these
        ///are set, it defaults to the tooltip's [valueDecimals](https://api.h
        ///ighcharts.com/highcharts/tooltip.valueDecimals), or finally to the
        ///number of decimals in the tooltip.pointFormat. If the series' type
        ///is not found in [Highcharts.defaultOptions.plotOptions](https://api
        ///.highcharts.com/class-reference/Highcharts#.defaultOptions%253Apl
        ///otOptions), it will fall back to the `column` series' options.
        ///
        ///For axes with `datetime` type (usually line/column charts):
        ///
        ///`{point.x:%value}`
        ///
        ///Changes `x` between datetime/x-value format and human readable date
        ///format, for example:
        ///
        ///`{point.x:%A, %b %e, %H:%M}`
        ///
        ///Important to note that the values of the point are moved to local
        ///time whereas the value of `x` is not moved (since it might be used
        ///for other purposes).
        ///
        ///Available values are the [Highcharts#dateFormat](https://api.highch
        ///arts.com/highcharts/Highcharts.dateFormat) variables, as well as
        ///`key` (the x value, same as in `{point.x}`) and `series`, which
        ///holds the series options and `name`, in this case
        ///`{point.series.name}`.
        ///
        ///For categorized axes there is also the `%A` (weekday name) variable,
        ///which will print Monday for 1 January 1970.
        ///</summary>
        ///<defaultValue></defaultValue>

        public double? ValueDecimals {set;get;}

        private double? ValueDecimals_DefaultValue {set;get;}

        ///<summary>
        ///A string to prepend to each series' point value in the tooltip
        ///text.
        ///</summary>
        ///<defaultValue></defaultValue>

        public string ValuePrefix {set;get;}

        private string ValuePrefix_DefaultValue {set;get;}

        ///<summary>
        ///A string to append to each series' point value in the tooltip
        ///text
        ///</summary>
        ///<defaultValue></defaultValue>

        public string ValueSuffix {set;get;}

        private string ValueSuffix_DefaultValue {set;get;}

        ///<summary>
        ///For series on a datetime axes, the date format in the tooltip's
        ///header can be fully customized. Use tokens preceded by a percent
        ///sign, like `'%A, %e %b, %H:%M'`. The format is also used
        ///in point.tooltipFormat and point.tooltipFormatter via the
        ///`{point.key}` token.
        ///
        ///If not set explicitly, the [xDateFormat](#tooltip.xDateFormat) is
        ///inferred from the tick interval. The inferred format is saved in
        ///the chart as [chart.tooltip.
        ///options.inferredDateFormat](series.line.tooltip.options.
        ///inferredDateFormat) to benefit performance in big data sets.
        ///
        ///For combined bar and line series, the tooltip will by default show
        ///the x date format by the line series and use the [point.x] format by
        ///the other series. To override this, set the `xDateFormat` option for
        ///both series.
        ///</summary>
        ///<defaultValue></defaultValue>

        public string XDateFormat {set;get;}

        private string XDateFormat_DefaultValue {set;get;}

        // Custom fields are those added to an instance of this class that are not part of the Highcharts API
        public Hashtable CustomFields {set;get;}

        /// <summary>
        /// Each temporary value feeds both the property and its mirror, so a default is changed in
        /// one place and the two always start equal.
        /// </summary>
        public BarSeriesTooltip ()
        {
            // String != compares by value, so setting ClusterFormat back to this exact text leaves
            // it out.
            string tempClusterFormat = "Clustered points: {point.clusterPointsAmount}";
            ClusterFormat_DefaultValue = tempClusterFormat;
            ClusterFormat = tempClusterFormat;
            // The property and its default are the very same Hashtable instance, and ToHashtable
            // compares references. Adding formats to this table in place never emits them.
            // Assigning a different Hashtable always emits it, even an empty one.
            DateTimeLabelFormats_DefaultValue = new Hashtable();
            DateTimeLabelFormats = DateTimeLabelFormats_DefaultValue;
            // Compared exactly: Distance = 16 is left out, and 20 is written.
            double? tempDistance = 16;
            Distance_DefaultValue = tempDistance;
            Distance = tempDistance;
            // Defaults to false, so true or null is written as "followPointer".
            bool? tempFollowPointer = false;
            FollowPointer_DefaultValue = tempFollowPointer;
            FollowPointer = tempFollowPointer;
            // Defaults to true, so false or null is written as "followTouchMove".
            bool? tempFollowTouchMove = true;
            FollowTouchMove_DefaultValue = tempFollowTouchMove;
            FollowTouchMove = tempFollowTouchMove;
            // Null is not equal to this default, so assigning null to any of the string options
            // writes its key with a null value.
            string tempFooterFormat = "";
            FooterFormat_DefaultValue = tempFooterFormat;
            FooterFormat = tempFooterFormat;
            // The default is the literal text "undefined", not null. Assigning that same text
            // keeps "format" out, while null or any other text is written.
            string tempFormat = "undefined";
            Format_DefaultValue = tempFormat;
            Format = tempFormat;
            string tempHeaderFormat = "";
            HeaderFormat_DefaultValue = tempHeaderFormat;
            HeaderFormat = tempHeaderFormat;
            string tempNullFormat = "";
            NullFormat_DefaultValue = tempNullFormat;
            NullFormat = tempNullFormat;
            string tempNullFormatter = "";
            NullFormatter_DefaultValue = tempNullFormatter;
            NullFormatter = tempNullFormatter;
            string tempPointFormat = "";
            PointFormat_DefaultValue = tempPointFormat;
            PointFormat = tempPointFormat;
            string tempPointFormatter = "";
            PointFormatter_DefaultValue = tempPointFormatter;
            PointFormatter = tempPointFormatter;
            // Starts null, so any number, including 0, is written as "valueDecimals".
            double? tempValueDecimals = null;
            ValueDecimals_DefaultValue = tempValueDecimals;
            ValueDecimals = tempValueDecimals;
            string tempValuePrefix = "";
            ValuePrefix_DefaultValue = tempValuePrefix;
            ValuePrefix = tempValuePrefix;
            string tempValueSuffix = "";
            ValueSuffix_DefaultValue = tempValueSuffix;
            ValueSuffix = tempValueSuffix;
            string tempXDateFormat = "";
            XDateFormat_DefaultValue = tempXDateFormat;
            XDateFormat = tempXDateFormat;

            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Writes each tooltip option that differs from its default, then the custom fields. It
        /// runs fully only while h is empty. If nothing differs, h stays empty and the next call
        /// checks everything again.
        /// </summary>
        internal override Hashtable ToHashtable (Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (ClusterFormat != ClusterFormat_DefaultValue)
            {
                h.Add("clusterFormat", ClusterFormat);
            }

            // This is a reference comparison, not a content comparison. See the constructor.
            if (DateTimeLabelFormats != DateTimeLabelFormats_DefaultValue)
            {
                h.Add("dateTimeLabelFormats", DateTimeLabelFormats);
            }

            if (Distance != Distance_DefaultValue)
            {
                // Newtonsoft writes a double with a fractional part, so Distance = 20 appears as
                // 20.0 in the JSON.
                h.Add("distance", Distance);
            }

            if (FollowPointer != FollowPointer_DefaultValue)
            {
                h.Add("followPointer", FollowPointer);
            }

            if (FollowTouchMove != FollowTouchMove_DefaultValue)
            {
                h.Add("followTouchMove", FollowTouchMove);
            }

            if (FooterFormat != FooterFormat_DefaultValue)
            {
                h.Add("footerFormat", FooterFormat);
            }

            if (Format != Format_DefaultValue)
            {
                // Sent as plain text. Unlike the two formatter options, it is not passed to
                // AddFunction.
                h.Add("format", Format);
            }

            if (HeaderFormat != HeaderFormat_DefaultValue)
            {
                h.Add("headerFormat", HeaderFormat);
            }

            if (NullFormat != NullFormat_DefaultValue)
            {
                h.Add("nullFormat", NullFormat);
            }

            if (NullFormatter != NullFormatter_DefaultValue)
            {
                // Written as the raw string under "nullFormatter".
                h.Add("nullFormatter", NullFormatter);
                // Also handed to AddFunction under the same name as the key. Because h is cached,
                // this happens only on the call that builds h, not on later calls.
                highcharts.AddFunction("nullFormatter", NullFormatter);
            }

            if (PointFormat != PointFormat_DefaultValue)
            {
                h.Add("pointFormat", PointFormat);
            }

            if (PointFormatter != PointFormatter_DefaultValue)
            {
                h.Add("pointFormatter", PointFormatter);
                // Registered under the fixed name "pointFormatter", the same as its key. Like
                // nullFormatter, it is registered only while h is being built.
                highcharts.AddFunction("pointFormatter", PointFormatter);
            }

            if (ValueDecimals != ValueDecimals_DefaultValue)
            {
                // ValueDecimals is a double, so 2 is serialized as 2.0.
                h.Add("valueDecimals", ValueDecimals);
            }

            if (ValuePrefix != ValuePrefix_DefaultValue)
            {
                h.Add("valuePrefix", ValuePrefix);
            }

            if (ValueSuffix != ValueSuffix_DefaultValue)
            {
                h.Add("valueSuffix", ValueSuffix);
            }

            if (XDateFormat != XDateFormat_DefaultValue)
            {
                // Any non-default text is passed through unchanged, with no check of its format
                // tokens.
                h.Add("xDateFormat", XDateFormat);
            }

            // Add the custom fields that are not part of the Highcharts API
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Typed options win. A custom field named like an option that was changed is
                    // skipped, and one named like an option left at its default is written in its
                    // place.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON (Highcharts highcharts)
        {
            // Serializes only a table built earlier. Without a prior ToHashtable or IsDirty call
            // it returns "" even when options were changed.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty (Highcharts highcharts)
        {
            // Runs ToHashtable, so calling it first both fixes the cached options and triggers the
            // AddFunction calls for any changed formatter.
            return ToHashtable(highcharts).Count > 0;
        }

    }
}
