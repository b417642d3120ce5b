using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Option model for one solid gauge series. Each option is paired with a private or protected
    /// `_DefaultValue` holding what the constructor assigned, and ToHashtable emits only the
    /// options that now differ from it.
    /// </summary>
    public class SolidgaugeSeries : Series
    {
        /// <summary>
        /// Cache of the serialized options. It is filled on the first ToHashtable call and then
        /// returned as is on every later call, so the series has to be fully configured before it
        /// is first serialized.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Each property and its `_DefaultValue` get the same value in one chained assignment. For
        /// reference-typed options, both therefore point at the same instance. That is why nested
        /// option objects are checked with IsDirty and not by comparing references.
        /// </summary>
        public SolidgaugeSeries()
        {
            this.Accessibility = Accessibility_DefaultValue = new SolidgaugeSeriesAccessibility();
            this.AllowPointSelect = AllowPointSelect_DefaultValue = false;
            this.Animation = Animation_DefaultValue = new Animation();
            this.AnimationBool = AnimationBool_DefaultValue = true;
            this.ClassName = ClassName_DefaultValue = "";
            this.Clip = Clip_DefaultValue = true;
            this.Color = Color_DefaultValue = "";
            this.ColorByPoint = ColorByPoint_DefaultValue = true;
            this.ColorIndex = ColorIndex_DefaultValue = null;
            this.Crisp = Crisp_DefaultValue = true;
            this.Cursor = Cursor_DefaultValue = SolidgaugeSeriesCursor.Null;
            // `Custom` is compared by reference in ToHashtable. Adding entries to this instance is
            // not detected, but assigning any other Hashtable, even an empty one, causes it to be
            // emitted.
            this.Custom = Custom_DefaultValue = new Hashtable();
            // Data is emitted whenever the list has items, not by comparing it with this default.
            this.Data = Data_DefaultValue = new List<SolidgaugeSeriesData>();
            this.DataLabels = DataLabels_DefaultValue = new SolidgaugeSeriesDataLabels();
            this.Description = Description_DefaultValue = "";
            this.EnableMouseTracking = EnableMouseTracking_DefaultValue = true;
            this.Events = Events_DefaultValue = new SolidgaugeSeriesEvents();
            this.Id = Id_DefaultValue = "";
            this.InactiveOtherPoints = InactiveOtherPoints_DefaultValue = false;
            this.IncludeInDataExport = IncludeInDataExport_DefaultValue = null;
            this.Index = Index_DefaultValue = null;
            // The default text contains single quotes around the percentage. A plain `60%`
            // therefore does not equal it and is emitted.
            this.InnerRadius = InnerRadius_DefaultValue = "'60%'";
            // `Keys` is also compared by reference. Only assigning a different list makes it
            // appear in the output.
            this.Keys = Keys_DefaultValue = new List<string>();
            this.Label = Label_DefaultValue = new SolidgaugeSeriesLabel();
            this.LegendIndex = LegendIndex_DefaultValue = null;
            this.LegendSymbol = LegendSymbol_DefaultValue = SolidgaugeSeriesLegendSymbol.Rectangle;
            this.Linecap = Linecap_DefaultValue = SolidgaugeSeriesLinecap.Round;
            this.LineWidth = LineWidth_DefaultValue = 2d;
            this.LinkedTo = LinkedTo_DefaultValue = "";
            this.Name = Name_DefaultValue = "";
            this.OnPoint = OnPoint_DefaultValue = new SolidgaugeSeriesOnPoint();
            this.Opacity = Opacity_DefaultValue = 1;
            this.Overshoot = Overshoot_DefaultValue = null;
            this.Point = Point_DefaultValue = new SolidgaugeSeriesPoint();
            this.PointDescriptionFormat = PointDescriptionFormat_DefaultValue = "";
            this.PointDescriptionFormatter = PointDescriptionFormatter_DefaultValue = "";
            this.PointInterval = PointInterval_DefaultValue = 1;
            this.PointIntervalUnit = PointIntervalUnit_DefaultValue = SolidgaugeSeriesPointIntervalUnit.Null;
            this.PointStart = PointStart_DefaultValue = 0;
            // Like InnerRadius, the default keeps its single quotes, so a plain `100%` counts as a
            // change.
            this.Radius = Radius_DefaultValue = "'100%'";
            this.RelativeXValue = RelativeXValue_DefaultValue = false;
            this.Rounded = Rounded_DefaultValue = false;
            this.Selected = Selected_DefaultValue = false;
            this.ShowCheckbox = ShowCheckbox_DefaultValue = false;
            this.ShowInLegend = ShowInLegend_DefaultValue = null;
            this.SkipKeyboardNavigation = SkipKeyboardNavigation_DefaultValue = null;
            this.Sonification = Sonification_DefaultValue = new SolidgaugeSeriesSonification();
            this.StickyTracking = StickyTracking_DefaultValue = true;
            this.Tooltip = Tooltip_DefaultValue = new SolidgaugeSeriesTooltip();
            this.UseOhlcData = UseOhlcData_DefaultValue = null;
            this.Visible = Visible_DefaultValue = true;
            this.XAxis = XAxis_DefaultValue = "";
            this.XAxisNumber = XAxisNumber_DefaultValue = null;
            this.YAxis = YAxis_DefaultValue = "";
            this.YAxisNumber = YAxisNumber_DefaultValue = null;
            this.ZIndex = ZIndex_DefaultValue = null;
            // Extra raw options merged into the output. They are not compared with any default.
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Gets or sets the Accessibility property.
        ///
        /// Point accessibility options for a single line series.
        /// This options set overrides [series.accessibility](\#plotOptions.series.accessibility)
        /// options.
        /// </summary>
        public SolidgaugeSeriesAccessibility Accessibility { get; set; }
        private SolidgaugeSeriesAccessibility Accessibility_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the AllowPointSelect property.
        ///
        /// Enable or disable point selection by click.
        /// </summary>
        public bool? AllowPointSelect { get; set; }
        private bool? AllowPointSelect_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the Animation property.
        ///
        /// Enable or disable the initial animation when a series is displayed. The
        /// animation can also be set as a configuration object. Please note
        /// that this option only applies to the initial animation of the series
        /// itself. For other animations, see
        /// [chart.animation](\#chart.animation) and the animation parameter under
        /// the API methods.
        /// </summary>
        public Animation Animation { get; set; }
        private Animation Animation_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the AnimationBool property.
        ///
        /// Enable or disable the initial animation when a series is displayed. The
        /// animation can also be set as a configuration object. Please note
        /// that this option only applies to the initial animation of the series
        /// itself. For other animations, see
        /// [chart.animation](\#chart.animation) and the animation parameter under
        /// the API methods.
        /// </summary>
        public bool? AnimationBool { get; set; }
        private bool? AnimationBool_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the ClassName property.
        ///
        /// An additional class name to apply to the series\' graphical elements.
        /// This option does not replace default class names of the graphical
        /// element.
        /// </summary>
        public string ClassName { get; set; }
        private string ClassName_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the Clip property.
        ///
        /// Disable this option to allow series rendering in the whole plotting area.
        /// </summary>
        public bool? Clip { get; set; }
        private bool? Clip_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the Color property.
        ///
        /// The main color of the series. This color affects both the fill and the
        /// stroke of the series in the legend. In styled mode, this setting is
        /// ignored and rather the color is given on series level through the
        /// `.highcharts-color-{n}` class.
        /// </summary>
        public string Color { get; set; }
        private string Color_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the ColorByPoint property.
        /// </summary>
        public bool? ColorByPoint { get; set; }
        private bool? ColorByPoint_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the ColorIndex property.
        ///
        /// Styled mode only. A specific color index to use for the series, so its graphic representations are given the class name `highcharts-color-{n}`.
        /// </summary>
        public double? ColorIndex { get; set; }
        private double? ColorIndex_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the Crisp property.
        /// </summary>
        public bool? Crisp { get; set; }
        private bool? Crisp_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the Cursor property.
        /// </summary>
        public SolidgaugeSeriesCursor Cursor { get; set; }
        private SolidgaugeSeriesCursor Cursor_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the Custom property.
        /// </summary>
        public Hashtable Custom { get; set; }
        private Hashtable Custom_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the Data property.
        ///
        /// An array of data points for the series. For the `solidgauge` series
        /// type, points are calculated dynamically.
        /// </summary>
        public List<SolidgaugeSeriesData> Data { get; set; }
        private List<SolidgaugeSeriesData> Data_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the DataLabels property.
        ///
        /// Options for the series data labels, appearing next to each data
        /// point.
        ///
        /// Since v6.2.0, multiple data labels can be applied to each single
        /// point by defining them as an array of configs.
        ///
        /// In styled mode, the data labels can be styled with the
        /// `.highcharts-data-label-box` and `.highcharts-data-label` class names
        /// ([seeense](https://www.highcharts.com/samples/highcharts/css/series-datalabels)).
        /// </summary>
        public SolidgaugeSeriesDataLabels DataLabels { get; set; }
        private SolidgaugeSeriesDataLabels DataLabels_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the Description property.
        ///
        /// Series description for accessibility.
        /// </summary>
        public string Description { get; set; }
        private string Description_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the EnableMouseTracking property.
        ///
        /// Enable or disable the mouse tracking for a specific series. This
        /// includes point tooltips, click events on graph and points, hover
        /// highlight effects and also touch support. If disabled, the
        /// [series.states.hover](\#plotOptions.series.states.hover) and
        /// [series.point.events](#plotOptions.series.point.events) do not apply.
        /// </summary>
        public bool? EnableMouseTracking { get; set; }
        private bool? EnableMouseTracking_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the Events property.
        ///
        /// Events for the series.
        /// </summary>
        public SolidgaugeSeriesEvents Events { get; set; }
        private SolidgaugeSeriesEvents Events_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the Id property.
        ///
        /// An id for the series. Used to identify the series in callback
        /// functions where the series configuration isn\'t accessible, and when
        /// referenced from other options e.g. \`series.linkedTo\`.
        /// </summary>
        public override string Id { get; set; }
        protected override string Id_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the InactiveOtherPoints property.
        /// </summary>
        public bool? InactiveOtherPoints { get; set; }
        private bool? InactiveOtherPoints_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the IncludeInDataExport property.
        ///
        /// Defines when to display a data export option for this series. Requires
        /// the [Export Data
        /// module](https://www.highcharts.com/docs/export-module/export-data).
        /// </summary>
        public bool? IncludeInDataExport { get; set; }
        private bool? IncludeInDataExport_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the Index property.
        ///
        /// The sequential index of the series in the chart. [chart.series](\#series.sequence)
        /// </summary>
        public override double? Index { get; set; }
        protected override double? Index_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the InnerRadius property.
        ///
        /// The inner radius of the circular gauge. Can be given as a percentage
        /// string, like `"50%"`, or a pixel number, like `50`.
        ///
        /// In Highcharts >= 6.0, the inner radius is by default relative to
        /// [pane.size](#pane.size.inner).
        ///
        /// Requires the `modules/solid-gauge.js` module.
        /// </summary>
        public string InnerRadius { get; set; }
        private string InnerRadius_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the Keys property.
        /// </summary>
        public List<string> Keys { get; set; }
        private List<string> Keys_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the Label property.
        /// </summary>
        public SolidgaugeSeriesLabel Label { get; set; }
        private SolidgaugeSeriesLabel Label_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the LegendIndex property.
        ///
        /// The sequential index of the series in the legend. [legend.order](\#legend.order)
        /// </summary>
        public override double? LegendIndex { get; set; }
        protected override double? LegendIndex_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the LegendSymbol property.
        ///
        /// Defines the default symbol representation for the series in the
        /// legend.
        /// </summary>
        public SolidgaugeSeriesLegendSymbol LegendSymbol { get; set; }
        private SolidgaugeSeriesLegendSymbol LegendSymbol_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the Linecap property.
        ///
        /// Defines the shape of the solid gauge line cap. Possible values are `"round"` and `"square"`.
        /// </summary>
        public SolidgaugeSeriesLinecap Linecap { get; set; }
        private SolidgaugeSeriesLinecap Linecap_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the LineWidth property.
        ///
        /// The width of the gauge\'s outer and inner edge. As a rule of
        /// thumb, the lineWidth should be about 1/3 of the pixel width of the
        /// chart\'s smallest dimension.
        /// </summary>
        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the LinkedTo property.
        ///
        /// The id of another series in the chart that this series should
        /// follow in respect to visibility, legend item clicks and dragging in
        /// Highcharts Stock.
        /// </summary>
        public string LinkedTo { get; set; }
        private string LinkedTo_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the Name property.
        ///
        /// The name of the series as shown in the legend, tooltip etc.
        /// </summary>
        public override string Name { get; set; }
        protected override string Name_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the OnPoint property.
        /// </summary>
        public SolidgaugeSeriesOnPoint OnPoint { get; set; }
        private SolidgaugeSeriesOnPoint OnPoint_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the Opacity property.
        ///
        /// Opacity of a series parts: line, fill (e.g. area) and dataLabels.
        /// </summary>
        public double? Opacity { get; set; }
        private double? Opacity_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the Overshoot property.
        ///
        /// The amount to overshoot the value by in order to add a dial
        /// geometry effect
        /// </summary>
        public double? Overshoot { get; set; }
        private double? Overshoot_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the Point property.
        /// </summary>
        public SolidgaugeSeriesPoint Point { get; set; }
        private SolidgaugeSeriesPoint Point_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the PointDescriptionFormat property.
        ///
        /// A description of each point.
        /// </summary>
        public string PointDescriptionFormat { get; set; }
        private string PointDescriptionFormat_DefaultValue { get; set; }

        /// <summary>
        /// Free-form formatter text. When it differs from the empty default, it is emitted and also
        /// registered through AddFunction.
        /// </summary>
        public string PointDescriptionFormatter { get; set; }
        private string PointDescriptionFormatter_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the PointInterval property.
        /// </summary>
        public double? PointInterval { get; set; }
        private double? PointInterval_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the PointIntervalUnit property.
        ///
        /// On a series of finite length, the interval of the points in the
        /// x axis. See [pointInterval](#series.pointInterval).
        /// </summary>
        public SolidgaugeSeriesPointIntervalUnit PointIntervalUnit { get; set; }
        private SolidgaugeSeriesPointIntervalUnit PointIntervalUnit_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the PointStart property.
        ///
        /// The initial value for each data point\'s x value.
        /// </summary>
        public double? PointStart { get; set; }
        private double? PointStart_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the Radius property.
        ///
        /// The outer radius of the circular gauge. Can be a percentage string,
        /// like `"100%"`, or a pixel number, like `100`.
        ///
        /// In Highcharts >= 6.0, the radius is by default relative to
        /// [pane.size](#pane.size.inner).
        ///
        /// Requires the `modules/solid-gauge.js` module.
        /// </summary>
        public string Radius { get; set; }
        private string Radius_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the RelativeXValue property.
        /// </summary>
        public bool? RelativeXValue { get; set; }
        private bool? RelativeXValue_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the Rounded property.
        ///
        /// Whether to give the gauge a rounded appearance, without impacting the value.
        /// </summary>
        public bool? Rounded { get; set; }
        private bool? Rounded_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the Selected property.
        ///
        /// Whether to select the series initially. If `showCheckbox` is true,
        /// the checkbox next to the series name in the legend will be checked for a
        /// selected series.
        /// </summary>
        public bool? Selected { get; set; }
        private bool? Selected_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the ShowCheckbox property.
        ///
        /// If true, a checkbox is displayed next to the legend item to allow
        /// selecting the series. The state of the checkbox is determined by
        /// the `selected` option.
        /// </summary>
        public bool? ShowCheckbox { get; set; }
        private bool? ShowCheckbox_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the ShowInLegend property.
        ///
        /// Whether to display this particular series or series type in the
        /// legend. Standalone series are shown in legend by default, and
        /// linked series are not. Since v7.2.0 it is possible to show series
        /// that use colorAxis by setting this option to `true`.
        /// </summary>
        public bool? ShowInLegend { get; set; }
        private bool? ShowInLegend_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the SkipKeyboardNavigation property.
        /// </summary>
        public bool? SkipKeyboardNavigation { get; set; }
        private bool? SkipKeyboardNavigation_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the Sonification property.
        /// </summary>
        public SolidgaugeSeriesSonification Sonification { get; set; }
        private SolidgaugeSeriesSonification Sonification_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the StickyTracking property.
        ///
        /// Sticky tracking of mouse events. When true, the `mouseOut` event
        /// on a series isn\'t triggered until the mouse moves over another series,
        /// or out of the plot area. When false, the `mouseOut` event on
        /// a series is triggered when the mouse leaves the area around the series\'
        /// graph or markers. This also implies the tooltip when not shared. When
        /// `stickyTracking` is false and `tooltip.shared` is false, the tooltip will be
        /// hidden when moving the mouse between series.
        /// </summary>
        public bool? StickyTracking { get; set; }
        private bool? StickyTracking_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the Tooltip property.
        ///
        /// A separate set of options for the series tooltip.
        /// </summary>
        public SolidgaugeSeriesTooltip Tooltip { get; set; }
        private SolidgaugeSeriesTooltip Tooltip_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the UseOhlcData property.
        ///
        /// When true, the series will consider ohlc-arrays instead of flat-value arrays.
        /// </summary>
        public bool? UseOhlcData { get; set; }
        private bool? UseOhlcData_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the Visible property.
        /// </summary>
        public bool? Visible { get; set; }
        private bool? Visible_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the XAxis property.
        /// </summary>
        public override string XAxis { get; set; }
        protected override string XAxis_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the XAxisNumber property.
        /// </summary>
        public override double? XAxisNumber { get; set; }
        protected override double? XAxisNumber_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the YAxis property.
        /// </summary>
        public override string YAxis { get; set; }
        protected override string YAxis_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the YAxisNumber property.
        /// </summary>
        public override double? YAxisNumber { get; set; }
        protected override double? YAxisNumber_DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the ZIndex property.
        ///
        /// Define the visual z index of the series.
        /// [series.zIndex](\#series.zIndex)
        /// </summary>
        public override double? ZIndex { get; set; }
        protected override double? ZIndex_DefaultValue { get; set; }

        /// <summary>
        /// Arbitrary key/value pairs added beside the typed options. A key already produced by a
        /// typed option keeps the typed value.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Converts the object to a Hashtable that can be used directly with the API.
        /// </summary>
        /// <returns>Hashtable with the options.</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once the table holds anything, it is returned unchanged. Because "type" is always
            // added, every call after the first returns the cached table, and property changes
            // made since then are ignored.
            if (h.Count > 0)
            {
                return h;
            }

            // Some pairs share one output key: Animation and AnimationBool both write "animation",
            // XAxis and XAxisNumber both write "xAxis", and YAxis and YAxisNumber both write
            // "yAxis". Within each pair, the second member replaces the first if both differ from
            // their defaults. The "type" entry is added unconditionally, so the
            // result is never empty. The point description formatter is also handed to
            // highcharts.AddFunction, which registers it as function text.
            if (Accessibility.IsDirty(highcharts)){h.Add("accessibility", Accessibility.ToHashtable(highcharts));}if (AllowPointSelect != AllowPointSelect_DefaultValue){h.Add("allowPointSelect", AllowPointSelect);}if (Animation.IsDirty(highcharts)){h.Add("animation", Animation.ToHashtable(highcharts));}if (AnimationBool != AnimationBool_DefaultValue){h["animation"] = AnimationBool;}if (ClassName != ClassName_DefaultValue){h.Add("className", ClassName);}if (Clip != Clip_DefaultValue){h.Add("clip", Clip);}if (Color != Color_DefaultValue){h.Add("color", Color);}if (ColorByPoint != ColorByPoint_DefaultValue){h.Add("colorByPoint", ColorByPoint);}if (ColorIndex != ColorIndex_DefaultValue){h.Add("colorIndex", ColorIndex);}if (Crisp != Crisp_DefaultValue){h.Add("crisp", Crisp);}if (Cursor != Cursor_DefaultValue){h.Add("cursor", highcharts.FirstCharacterToLower(Cursor.ToString()));}if (Custom != Custom_DefaultValue){h.Add("custom", Custom);}if (this.Data.Any()){h.Add("data", HashifyList(highcharts, this.Data));}if (DataLabels.IsDirty(highcharts)){h.Add("dataLabels", DataLabels.ToHashtable(highcharts));}if (Description != Description_DefaultValue){h.Add("description", Description);}if (EnableMouseTracking != EnableMouseTracking_DefaultValue){h.Add("enableMouseTracking", EnableMouseTracking);}if (Events.IsDirty(highcharts)){h.Add("events", Events.ToHashtable(highcharts));}if (Id != Id_DefaultValue){h.Add("id", Id);}if (InactiveOtherPoints != InactiveOtherPoints_DefaultValue){h.Add("inactiveOtherPoints", InactiveOtherPoints);}if (IncludeInDataExport != IncludeInDataExport_DefaultValue){h.Add("includeInDataExport", IncludeInDataExport);}if (Index != Index_DefaultValue){h.Add("index", Index);}if (InnerRadius != InnerRadius_DefaultValue){h.Add("innerRadius", InnerRadius);}if (Keys != Keys_DefaultValue){h.Add("keys", Keys);}if (Label.IsDirty(highcharts)){h.Add("label", Label.ToHashtable(highcharts));}if (LegendIndex != LegendIndex_DefaultValue){h.Add("legendIndex", LegendIndex);}if (LegendSymbol != LegendSymbol_DefaultValue){h.Add("legendSymbol", highcharts.FirstCharacterToLower(LegendSymbol.ToString()));}if (Linecap != Linecap_DefaultValue){h.Add("linecap", highcharts.FirstCharacterToLower(Linecap.ToString()));}if (LineWidth != LineWidth_DefaultValue){h.Add("lineWidth", LineWidth);}if (LinkedTo != LinkedTo_DefaultValue){h.Add("linkedTo", LinkedTo);}if (Name != Name_DefaultValue){h.Add("name", Name);}if (OnPoint.IsDirty(highcharts)){h.Add("onPoint", OnPoint.ToHashtable(highcharts));}if (Opacity != Opacity_DefaultValue){h.Add("opacity", Opacity);}if (Overshoot != Overshoot_DefaultValue){h.Add("overshoot", Overshoot);}if (Point.IsDirty(highcharts)){h.Add("point", Point.ToHashtable(highcharts));}if (PointDescriptionFormat != PointDescriptionFormat_DefaultValue){h.Add("pointDescriptionFormat", PointDescriptionFormat);}if (PointDescriptionFormatter != PointDescriptionFormatter_DefaultValue){h.Add("pointDescriptionFormatter", PointDescriptionFormatter);highcharts.AddFunction("pointDescriptionFormatter", PointDescriptionFormatter);}if (PointInterval != PointInterval_DefaultValue){h.Add("pointInterval", PointInterval);}if (PointIntervalUnit != PointIntervalUnit_DefaultValue){h.Add("pointIntervalUnit", highcharts.FirstCharacterToLower(PointIntervalUnit.ToString()));}if (PointStart != PointStart_DefaultValue){h.Add("pointStart", PointStart);}if (Radius != Radius_DefaultValue){h.Add("radius", Radius);}if (RelativeXValue != RelativeXValue_DefaultValue){h.Add("relativeXValue", RelativeXValue);}if (Rounded != Rounded_DefaultValue){h.Add("rounded", Rounded);}if (Selected != Selected_DefaultValue){h.Add("selected", Selected);}if (ShowCheckbox != ShowCheckbox_DefaultValue){h.Add("showCheckbox", ShowCheckbox);}if (ShowInLegend != ShowInLegend_DefaultValue){h.Add("showInLegend", ShowInLegend);}if (SkipKeyboardNavigation != SkipKeyboardNavigation_DefaultValue){h.Add("skipKeyboardNavigation", SkipKeyboardNavigation);}if (Sonification.IsDirty(highcharts)){h.Add("sonification", Sonification.ToHashtable(highcharts));}if (StickyTracking != StickyTracking_DefaultValue){h.Add("stickyTracking", StickyTracking);}if (Tooltip.IsDirty(highcharts)){h.Add("tooltip", Tooltip.ToHashtable(highcharts));}h.Add("type", "solidgauge");if (UseOhlcData != UseOhlcData_DefaultValue){h.Add("useOhlcData", UseOhlcData);}if (Visible != Visible_DefaultValue){h.Add("visible", Visible);}if (this.XAxis != XAxis_DefaultValue){h.Add("xAxis", this.XAxis);}if (XAxisNumber != XAxisNumber_DefaultValue){h["xAxis"] = XAxisNumber;}if (this.YAxis != YAxis_DefaultValue){h.Add("yAxis", this.YAxis);}if (YAxisNumber != YAxisNumber_DefaultValue){h["yAxis"] = YAxisNumber;}if (ZIndex != ZIndex_DefaultValue){h.Add("zIndex", ZIndex);}if (this.CustomFields.Count > 0)
            {
                // CustomFields are merged last, so they can only fill keys that the typed options
                // left unset.
                foreach (var k in this.CustomFields.Keys)
                {
                    // This check skips keys that are already present. It keeps Add from throwing
                    // and leaves the typed option's value in place.
                    if (!this.h.ContainsKey(k))
                    {
                        this.h.Add(k, this.CustomFields[k]);
                    }
                }
            }

            // The same instance is stored in `h` and returned to the caller. Changes the caller
            // makes to it also alter later results.
            return h;
        }

        /// <summary>
        /// Returns a JSON string representation of this object.
        /// </summary>
        /// <returns>JSON.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // If ToHashtable has not yet run, the cache is empty and the result is an empty
            // string, not "{}".
            if (h.Count > 0)
            {
                // Newtonsoft.Json writes the Hashtable entries as JSON object members. Nested
                // Hashtables and lists become nested objects and arrays.
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Builds the table as a side effect, which fills the cache used by ToJSON.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // The count is always at least one because "type" is always present. The result is
            // therefore always true.
            if (this.ToHashtable(highcharts).Count > 0)
            {
                return true;
            }
            return false;
        }
    }
}
