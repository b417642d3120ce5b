#pragma warning disable 1591

namespace Highsoft.Web.Mvc.Charts
{
    using System;
    using System.Collections;
    using Json = Newtonsoft.Json;

    public class ColumnpyramidSeriesAccessibility : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of <see cref="ColumnpyramidSeriesAccessibility" />.
        /// </summary>
        public ColumnpyramidSeriesAccessibility()
        {
            this.Description = Description_DefaultValue = "";
            this.DescriptionFormat = DescriptionFormat_DefaultValue = "";
            this.Enabled = Enabled_DefaultValue = null;
            this.ExposeAsGroupOnly = ExposeAsGroupOnly_DefaultValue = null;
            this.KeyboardNavigation = KeyboardNavigation_DefaultValue = new ColumnpyramidSeriesAccessibilityKeyboardNavigation();
            this.Point = Point_DefaultValue = new ColumnpyramidSeriesAccessibilityPoint();
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// A description of the serie to override the `descriptionFormat` option. Use `exposeAsGroupOnly` instead of setting this to empty string, as the empty string value means inherit from `descriptionFormat`.
        /// </summary>
        public string Description { get; set; }
        private string Description_DefaultValue { get; set; }

        /// <summary>
        /// Format to use for describing the serie to assistive technology, for example screen readers. This description is also exposed to the users of the chart.
        /// </summary>
        public string DescriptionFormat { get; set; }
        private string DescriptionFormat_DefaultValue { get; set; }

        /// <summary>
        /// Accessibility setting to hide serie/point. When set to true, the serie will not be visible in the screen reader. If false, the serie/point will be visible for screen readers. This can also be set per point by in the point.accessibility object. Overrides `exposeAsGroupOnly`. Requires the Accessibility module.
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// Expose only the series element to screen readers, not the individual points within it.
        /// </summary>
        public bool? ExposeAsGroupOnly { get; set; }
        private bool? ExposeAsGroupOnly_DefaultValue { get; set; }
        public ColumnpyramidSeriesAccessibilityKeyboardNavigation KeyboardNavigation { get; set; }
        private ColumnpyramidSeriesAccessibilityKeyboardNavigation KeyboardNavigation_DefaultValue { get; set; }
        public ColumnpyramidSeriesAccessibilityPoint Point { get; set; }
        private ColumnpyramidSeriesAccessibilityPoint Point_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Do not update the hashtable if it it was once defined.
            if (this.h.Count > 0)
            {
                return h;
            }

            if (this.Description != Description_DefaultValue)
            {
                h.Add("description", this.Description);
            }

            if (this.DescriptionFormat != DescriptionFormat_DefaultValue)
            {
                h.Add("descriptionFormat", this.DescriptionFormat);
            }

            if (this.Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", this.Enabled);
            }

            if (this.ExposeAsGroupOnly != ExposeAsGroupOnly_DefaultValue)
            {
                h.Add("exposeAsGroupOnly", this.ExposeAsGroupOnly);
            }

            if (this.KeyboardNavigation.IsDirty(highcharts))
            {
                h.Add("keyboardNavigation", this.KeyboardNavigation.ToHashtable(highcharts));
            }

            if (this.Point.IsDirty(highcharts))
            {
                h.Add("point", this.Point.ToHashtable(highcharts));
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Not going to override existing values.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Json::JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

    }

    public class ColumnpyramidSeriesAccessibilityKeyboardNavigation : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of <see cref="ColumnpyramidSeriesAccessibilityKeyboardNavigation" />.
        /// </summary>
        public ColumnpyramidSeriesAccessibilityKeyboardNavigation()
        {
            this.Enabled = Enabled_DefaultValue = null;
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Enable keyboard navigation for a series.
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Do not update the hashtable if it it was once defined.
            if (this.h.Count > 0)
            {
                return h;
            }

            if (this.Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", this.Enabled);
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Not going to override existing values.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Json::JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

    }

    public class ColumnpyramidSeriesAccessibilityPoint : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of <see cref="ColumnpyramidSeriesAccessibilityPoint" />.
        /// </summary>
        public ColumnpyramidSeriesAccessibilityPoint()
        {
            this.DateFormat = DateFormat_DefaultValue = "";
            this.DateFormatter = DateFormatter_DefaultValue = "";
            this.DescribeNull = DescribeNull_DefaultValue = true;
            this.DescriptionFormat = DescriptionFormat_DefaultValue = "";
            this.DescriptionFormatter = DescriptionFormatter_DefaultValue = "";
            this.ValueDecimals = ValueDecimals_DefaultValue = null;
            this.ValueDescriptionFormat = ValueDescriptionFormat_DefaultValue = "{xDescription}{separator}{value}.";
            this.ValuePrefix = ValuePrefix_DefaultValue = "";
            this.ValueSuffix = ValueSuffix_DefaultValue = "";
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Date format to use for points on datetime axes when describing them to screen reader users. Defaults to the same format as in tooltip.
        /// </summary>
        public string DateFormat { get; set; }
        private string DateFormat_DefaultValue { get; set; }

        /// <summary>
        /// Formatter function to determine the date/time format used when this point is described for screen reader users. Receives one argument, `point`, referring to the point to describe. Should return a date format string compatible with [dateFormat](/class-reference/Highcharts.Time#dateFormat). Overrides the `dateFormat` setting.
        /// </summary>
        public string DateFormatter { get; set; }
        private string DateFormatter_DefaultValue { get; set; }

        /// <summary>
        /// Toggle whether null points should be announced by screen readers or not.
        /// </summary>
        public bool? DescribeNull { get; set; }
        private bool? DescribeNull_DefaultValue { get; set; }

        /// <summary>
        /// Format to use for describing the point to assistive technology, for example screen readers. This description is also exposed to the users of the chart.
        /// </summary>
        public string DescriptionFormat { get; set; }
        private string DescriptionFormat_DefaultValue { get; set; }

        /// <summary>
        /// Formatter function to determine the description of a point. In practice, the accessibility module will use this to prepare the point's description string before it being inserted into the `descriptionFormat`. Description should be a string with the point description. If `false` is returned, the point will not have any description: for example as used by the accessibility module for null points.
        /// </summary>
        public string DescriptionFormatter { get; set; }
        private string DescriptionFormatter_DefaultValue { get; set; }

        /// <summary>
        /// The amount of decimals to display for the numeric point value if different from the tooltip.
        /// </summary>
        public double? ValueDecimals { get; set; }
        private double? ValueDecimals_DefaultValue { get; set; }

        /// <summary>
        /// A formatable string to generate the value to be exposed to screen readers. In addition to the standard formatting strings, there's `separator` to represent the configured a11y.pointDescriptionThreshold.yAxisSeparator string. Use `{xDescription}` to include the description generated by xDateFormat.
        /// </summary>
        public string ValueDescriptionFormat { get; set; }
        private string ValueDescriptionFormat_DefaultValue { get; set; }

        /// <summary>
        /// A string prefix to prepend to the value to be exposed to screen readers.
        /// </summary>
        public string ValuePrefix { get; set; }
        private string ValuePrefix_DefaultValue { get; set; }

        /// <summary>
        /// A string suffix to append to the value exposed to screen readers.
        /// </summary>
        public string ValueSuffix { get; set; }
        private string ValueSuffix_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Do not update the hashtable if it it was once defined.
            if (this.h.Count > 0)
            {
                return h;
            }

            if (this.DateFormat != DateFormat_DefaultValue)
            {
                h.Add("dateFormat", this.DateFormat);
            }

            if (this.DateFormatter != DateFormatter_DefaultValue)
            {
                h.Add("dateFormatter", this.DateFormatter);
                highcharts.AddFunction("dateFormatter", this.DateFormatter);
            }

            if (this.DescribeNull != DescribeNull_DefaultValue)
            {
                h.Add("describeNull", this.DescribeNull);
            }

            if (this.DescriptionFormat != DescriptionFormat_DefaultValue)
            {
                h.Add("descriptionFormat", this.DescriptionFormat);
            }

            if (this.DescriptionFormatter != DescriptionFormatter_DefaultValue)
            {
                h.Add("descriptionFormatter", this.DescriptionFormatter);
                highcharts.AddFunction("descriptionFormatter", this.DescriptionFormatter);
            }

            if (this.ValueDecimals != ValueDecimals_DefaultValue)
            {
                h.Add("valueDecimals", this.ValueDecimals);
            }

            if (this.ValueDescriptionFormat != ValueDescriptionFormat_DefaultValue)
            {
                h.Add("valueDescriptionFormat", this.ValueDescriptionFormat);
            }

            if (this.ValuePrefix != ValuePrefix_DefaultValue)
            {
                h.Add("valuePrefix", this.ValuePrefix);
            }

            if (this.ValueSuffix != ValueSuffix_DefaultValue)
            {
                h.Add("valueSuffix", this.ValueSuffix);
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Not going to override existing values.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Json::JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

    }

    public class ColumnpyramidSeriesDataDragDropDragHandle : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of <see cref="ColumnpyramidSeriesDataDragDropDragHandle" />.
        /// </summary>
        public ColumnpyramidSeriesDataDragDropDragHandle()
        {
            this.ClassName = ClassName_DefaultValue = "highcharts-drag-handle";
            this.Color = Color_DefaultValue = "#fff";
            this.LineColor = LineColor_DefaultValue = "rgba(0, 0, 0, 0.6)";
            this.LineWidth = LineWidth_DefaultValue = (double)1;
            this.ZIndex = ZIndex_DefaultValue = (double)901;
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// A class name for handles used by CSS styling.
        /// </summary>
        public string ClassName { get; set; }
        private string ClassName_DefaultValue { get; set; }

        /// <summary>
        /// The fill color of the drag handles.
        /// </summary>
        public string Color { get; set; }
        private string Color_DefaultValue { get; set; }

        /// <summary>
        /// The line color of the drag handles.
        /// </summary>
        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }

        /// <summary>
        /// The line width of the drag handles.
        /// </summary>
        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }

        /// <summary>
        /// The z index of the drag handles.
        /// </summary>
        public double? ZIndex { get; set; }
        private double? ZIndex_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Do not update the hashtable if it it was once defined.
            if (this.h.Count > 0)
            {
                return h;
            }

            if (this.ClassName != ClassName_DefaultValue)
            {
                h.Add("className", this.ClassName);
            }

            if (this.Color != Color_DefaultValue)
            {
                h.Add("color", this.Color);
            }

            if (this.LineColor != LineColor_DefaultValue)
            {
                h.Add("lineColor", this.LineColor);
            }

            if (this.LineWidth != LineWidth_DefaultValue)
            {
                h.Add("lineWidth", this.LineWidth);
            }

            if (this.ZIndex != ZIndex_DefaultValue)
            {
                h.Add("zIndex", this.ZIndex);
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Not going to override existing values.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Json::JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

    }

    public class ColumnpyramidSeriesDataDragDropGuideBox : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of <see cref="ColumnpyramidSeriesDataDragDropGuideBox" />.
        /// </summary>
        public ColumnpyramidSeriesDataDragDropGuideBox()
        {
            this.Default = Default_DefaultValue = new ColumnpyramidSeriesDataDragDropGuideBoxDefault();
            this.CustomFields = new Hashtable();
        }
        public ColumnpyramidSeriesDataDragDropGuideBoxDefault Default { get; set; }
        private ColumnpyramidSeriesDataDragDropGuideBoxDefault Default_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Do not update the hashtable if it it was once defined.
            if (this.h.Count > 0)
            {
                return h;
            }

            if (this.Default.IsDirty(highcharts))
            {
                h.Add("default", this.Default.ToHashtable(highcharts));
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Not going to override existing values.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Json::JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

    }
}
#pragma warning restore 1591
