/*
 * Builds the option table for a variwide chart series as a Hashtable, which Newtonsoft.Json then
 * serializes. The constructor gives every option a private twin holding its starting value.
 * ToHashtable compares each pair, asks each nested options object whether IsDirty is true, and
 * writes only the changed entries, plus a fixed "type" entry and any extra CustomFields. Several
 * C# properties feed one key, and the one assigned later in ToHashtable wins. The result is cached
 * in the field h, so ToHashtable or IsDirty must run before ToJSON, and changes made after the
 * first ToHashtable call never reach the output.
 */
using System;
using Newtonsoft.Json;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using Highsoft.Web.Mvc.Charts;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Overrides the ToHashtable, ToJSON and IsDirty members of Series and several of its option
    /// properties, so calls made through a Series reference reach the variwide versions below.
    /// </summary>
    public class VariwideSeries : Series
    {
        /// <summary>
        /// Cache of the built option table. The first ToHashtable call fills it, and every later
        /// call returns it as is. That call always adds "type", so the table is never empty
        /// afterwards, and nothing in this class clears it.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// Sets each option and its _DefaultValue twin in one chained assignment, so every property
        /// starts equal to its default and ToHashtable writes nothing for it until it changes. For
        /// reference types both sides hold the same object, which matters for the options that are
        /// compared with != rather than IsDirty.
        /// </summary>
        public VariwideSeries() {
            // Accessibility and its default are one instance, but ToHashtable ignores the default
            // here. Whether "accessibility" is written depends only on what Accessibility.IsDirty
            // reports.
            this.Accessibility = Accessibility_DefaultValue = new VariwideSeriesAccessibility();
            AllowPointSelect = AllowPointSelect_DefaultValue = false;
            this.Animation = Animation_DefaultValue = new Animation();
            AnimationBool = AnimationBool_DefaultValue = true;
            AnimationLimit = AnimationLimit_DefaultValue = null;
            BorderColor = BorderColor_DefaultValue = "#ffffff";
            BorderRadius = BorderRadius_DefaultValue = null;
            // The default here is the four-letter text "null", not a null reference. String !=
            // compares text, so assigning C# null counts as a change and writes a null
            // borderRadius, while assigning "null" writes nothing.
            BorderRadiusString = BorderRadiusString_DefaultValue = "null";
            BorderRadiusNumber = BorderRadiusNumber_DefaultValue = null;
            BorderWidth = BorderWidth_DefaultValue = null;
            CenterInCategory = CenterInCategory_DefaultValue = false;
            ClassName = ClassName_DefaultValue = "";
            Clip = Clip_DefaultValue = true;
            Color = Color_DefaultValue = "";
            // The default is the text "0". Assigning "0" again leaves colorAxis out, while "1"
            // writes "colorAxis": "1", unless a changed ColorAxisNumber or ColorAxisBool then
            // overwrites it.
            this.ColorAxis = ColorAxis_DefaultValue = "0";
            ColorAxisNumber = ColorAxisNumber_DefaultValue = null;
            ColorAxisBool = ColorAxisBool_DefaultValue = null;
            ColorByPoint = ColorByPoint_DefaultValue = false;
            ColorIndex = ColorIndex_DefaultValue = null;
            ColorKey = ColorKey_DefaultValue = "y";
            // Colors and its default start as one List instance, and List does not overload !=, so
            // ToHashtable compares references. Adding strings to this list leaves "colors" out,
            // while assigning a new list, even an empty one, writes it.
            Colors = Colors_DefaultValue = new List<string>();
            // Numeric defaults such as CropThreshold 300 and TurboThreshold 1000 compare by value.
            // Assigning 300 again writes nothing, 500 writes "cropThreshold": 500, and null also
            // counts as a change.
            CropThreshold = CropThreshold_DefaultValue = 300;
            Cursor = Cursor_DefaultValue = VariwideSeriesCursor.None;
            // Custom follows the same identity rule as Colors. Only assigning a different
            // Hashtable instance makes ToHashtable write "custom", and entries added to this
            // instance are not looked at.
            Custom = Custom_DefaultValue = new System.Collections.Hashtable();
            DashStyle = DashStyle_DefaultValue = VariwideSeriesDashStyle.Null;
            // Data differs from the other lists because ToHashtable checks only whether it holds
            // any item. Adding points to this list is enough to write "data".
            this.Data = Data_DefaultValue = new List<VariwideSeriesData>();
            DataLabels = DataLabels_DefaultValue = new VariwideSeriesDataLabels();
            DataSorting = DataSorting_DefaultValue = new VariwideSeriesDataSorting();
            Description = Description_DefaultValue = "";
            DragDrop = DragDrop_DefaultValue = new VariwideSeriesDragDrop();
            EnableMouseTracking = EnableMouseTracking_DefaultValue = true;
            Events = Events_DefaultValue = new VariwideSeriesEvents();
            FindNearestPointBy = FindNearestPointBy_DefaultValue = VariwideSeriesFindNearestPointBy.X;
            GetExtremesFromAll = GetExtremesFromAll_DefaultValue = false;
            Grouping = Grouping_DefaultValue = true;
            GroupPadding = GroupPadding_DefaultValue = null;
            Id = Id_DefaultValue = "";
            InactiveOtherPoints = InactiveOtherPoints_DefaultValue = false;
            IncludeInDataExport = IncludeInDataExport_DefaultValue = null;
            Index = Index_DefaultValue = null;
            Keys = Keys_DefaultValue = new List<string>();
            Label = Label_DefaultValue = new VariwideSeriesLabel();
            LegendIndex = LegendIndex_DefaultValue = null;
            LegendSymbol = LegendSymbol_DefaultValue = VariwideSeriesLegendSymbol.Rectangle;
            LinkedTo = LinkedTo_DefaultValue = "";
            MaxPointWidth = MaxPointWidth_DefaultValue = null;
            MinPointLength = MinPointLength_DefaultValue = 0;
            Name = Name_DefaultValue = "";
            NegativeColor = NegativeColor_DefaultValue = "";
            OnPoint = OnPoint_DefaultValue = new VariwideSeriesOnPoint();
            // Opacity compares by value. Setting 1 writes nothing, 0.5 writes "opacity": 0.5, and
            // null counts as a change because null != 1 is true for double?.
            Opacity = Opacity_DefaultValue = 1;
            Point = Point_DefaultValue = new VariwideSeriesPoint();
            PointDescriptionFormat = PointDescriptionFormat_DefaultValue = "";
            PointDescriptionFormatter = PointDescriptionFormatter_DefaultValue = "";
            PointInterval = PointInterval_DefaultValue = 1;
            PointIntervalUnit = PointIntervalUnit_DefaultValue = VariwideSeriesPointIntervalUnit.Null;
            PointPadding = PointPadding_DefaultValue = null;
            this.PointPlacement = PointPlacement_DefaultValue = new PointPlacement();
            PointRange = PointRange_DefaultValue = null;
            PointStart = PointStart_DefaultValue = 0;
            PointWidth = PointWidth_DefaultValue = null;
            RelativeXValue = RelativeXValue_DefaultValue = false;
            Selected = Selected_DefaultValue = false;
            this.Shadow = Shadow_DefaultValue = new Shadow();
            ShadowBool = ShadowBool_DefaultValue = false;
            ShowCheckbox = ShowCheckbox_DefaultValue = false;
            ShowInLegend = ShowInLegend_DefaultValue = null;
            SkipKeyboardNavigation = SkipKeyboardNavigation_DefaultValue = null;
            SoftThreshold = SoftThreshold_DefaultValue = true;
            this.Sonification = Sonification_DefaultValue = new VariwideSeriesSonification();
            Stack = Stack_DefaultValue = "";
            StackNumber = StackNumber_DefaultValue = null;
            Stacking = Stacking_DefaultValue = VariwideSeriesStacking.Null;
            States = States_DefaultValue = new VariwideSeriesStates();
            StickyTracking = StickyTracking_DefaultValue = true;
            Threshold = Threshold_DefaultValue = 0;
            this.Tooltip = Tooltip_DefaultValue = new VariwideSeriesTooltip();
            TurboThreshold = TurboThreshold_DefaultValue = 1000;
            Visible = Visible_DefaultValue = true;
            // XAxis and YAxis start as empty text and their number forms as null. With XAxis =
            // "main" and XAxisNumber = 1 both changed, the output holds "xAxis": 1.
            this.XAxis = XAxis_DefaultValue = "";
            this.XAxisNumber = XAxisNumber_DefaultValue = null;
            this.YAxis = YAxis_DefaultValue = "";
            this.YAxisNumber = YAxisNumber_DefaultValue = null;
            this.ZIndex = ZIndex_DefaultValue = null;
            ZoneAxis = ZoneAxis_DefaultValue = "y";
            Zones = Zones_DefaultValue = new List<VariwideSeriesZone>();
            // CustomFields has no default twin. ToHashtable reads its Count on every build, so it
            // must stay non-null.
            CustomFields = new System.Collections.Hashtable();
        }

        public VariwideSeriesAccessibility Accessibility { get; set; }

        private VariwideSeriesAccessibility Accessibility_DefaultValue { get; set; }

        /// <summary>
        /// Nullable options compare with the lifted != operator, where null differs from any value.
        /// Assigning null here writes "allowPointSelect": null, while ShowInLegend, whose default
        /// is null, is written once it is given true or false.
        /// </summary>
        public bool? AllowPointSelect { get; set; }

        private bool? AllowPointSelect_DefaultValue { get; set; }

        public Animation Animation { get; set; }

        private Animation Animation_DefaultValue { get; set; }

        public bool? AnimationBool { get; set; }

        private bool? AnimationBool_DefaultValue { get; set; }

        public double? AnimationLimit { get; set; }

        private double? AnimationLimit_DefaultValue { get; set; }

        public string BorderColor { get; set; }

        private string BorderColor_DefaultValue { get; set; }

        /// <summary>
        /// BorderRadius is typed object, so != compares references. Any non-null assignment,
        /// including a boxed number such as 5, counts as a change and is written under
        /// "borderRadius", unless a changed BorderRadiusString or BorderRadiusNumber overwrites it.
        /// </summary>
        public object BorderRadius { get; set; }

        private object BorderRadius_DefaultValue { get; set; }

        public string BorderRadiusString { get; set; }

        private string BorderRadiusString_DefaultValue { get; set; }

        public double? BorderRadiusNumber { get; set; }

        private double? BorderRadiusNumber_DefaultValue { get; set; }

        public double? BorderWidth { get; set; }

        private double? BorderWidth_DefaultValue { get; set; }

        public bool? CenterInCategory { get; set; }

        private bool? CenterInCategory_DefaultValue { get; set; }

        public string ClassName { get; set; }

        private string ClassName_DefaultValue { get; set; }

        public bool? Clip { get; set; }

        private bool? Clip_DefaultValue { get; set; }

        public string Color { get; set; }

        private string Color_DefaultValue { get; set; }

        public string ColorAxis { get; set; }

        private string ColorAxis_DefaultValue { get; set; }

        public double? ColorAxisNumber { get; set; }

        private double? ColorAxisNumber_DefaultValue { get; set; }

        public bool? ColorAxisBool { get; set; }

        private bool? ColorAxisBool_DefaultValue { get; set; }

        public bool? ColorByPoint { get; set; }

        private bool? ColorByPoint_DefaultValue { get; set; }

        public double? ColorIndex { get; set; }

        private double? ColorIndex_DefaultValue { get; set; }

        public string ColorKey { get; set; }

        private string ColorKey_DefaultValue { get; set; }

        public List<string> Colors { get; set; }

        private List<string> Colors_DefaultValue { get; set; }

        public double? CropThreshold { get; set; }

        private double? CropThreshold_DefaultValue { get; set; }

        public VariwideSeriesCursor Cursor { get; set; }

        private VariwideSeriesCursor Cursor_DefaultValue { get; set; }

        public System.Collections.Hashtable Custom { get; set; }

        private System.Collections.Hashtable Custom_DefaultValue { get; set; }

        public VariwideSeriesDashStyle DashStyle { get; set; }

        private VariwideSeriesDashStyle DashStyle_DefaultValue { get; set; }

        public List<VariwideSeriesData> Data { get; set; }

        private List<VariwideSeriesData> Data_DefaultValue { get; set; }

        public VariwideSeriesDataLabels DataLabels { get; set; }

        private VariwideSeriesDataLabels DataLabels_DefaultValue { get; set; }

        public VariwideSeriesDataSorting DataSorting { get; set; }

        private VariwideSeriesDataSorting DataSorting_DefaultValue { get; set; }

        public string Description { get; set; }

        private string Description_DefaultValue { get; set; }

        public VariwideSeriesDragDrop DragDrop { get; set; }

        private VariwideSeriesDragDrop DragDrop_DefaultValue { get; set; }

        public bool? EnableMouseTracking { get; set; }

        private bool? EnableMouseTracking_DefaultValue { get; set; }

        public VariwideSeriesEvents Events { get; set; }

        private VariwideSeriesEvents Events_DefaultValue { get; set; }

        public VariwideSeriesFindNearestPointBy FindNearestPointBy { get; set; }

        private VariwideSeriesFindNearestPointBy FindNearestPointBy_DefaultValue { get; set; }

        public bool? GetExtremesFromAll { get; set; }

        private bool? GetExtremesFromAll_DefaultValue { get; set; }

        public bool? Grouping { get; set; }

        private bool? Grouping_DefaultValue { get; set; }

        public double? GroupPadding { get; set; }

        private double? GroupPadding_DefaultValue { get; set; }

        /// <summary>
        /// Id, Index, LegendIndex, Name, Stack, StackNumber, XAxis, XAxisNumber, YAxis, YAxisNumber
        /// and ZIndex override Series members, each with a protected default twin. ToHashtable
        /// compares them exactly like the private pairs.
        /// </summary>
        public override string Id { get; set; }

        protected override string Id_DefaultValue { get; set; }

        public bool? InactiveOtherPoints { get; set; }

        private bool? InactiveOtherPoints_DefaultValue { get; set; }

        public bool? IncludeInDataExport { get; set; }

        private bool? IncludeInDataExport_DefaultValue { get; set; }

        public override double? Index { get; set; }

        protected override double? Index_DefaultValue { get; set; }

        public List<string> Keys { get; set; }

        private List<string> Keys_DefaultValue { get; set; }

        public VariwideSeriesLabel Label { get; set; }

        private VariwideSeriesLabel Label_DefaultValue { get; set; }

        public override double? LegendIndex { get; set; }

        protected override double? LegendIndex_DefaultValue { get; set; }

        public VariwideSeriesLegendSymbol LegendSymbol { get; set; }

        private VariwideSeriesLegendSymbol LegendSymbol_DefaultValue { get; set; }

        public string LinkedTo { get; set; }

        private string LinkedTo_DefaultValue { get; set; }

        public double? MaxPointWidth { get; set; }

        private double? MaxPointWidth_DefaultValue { get; set; }

        public double? MinPointLength { get; set; }

        private double? MinPointLength_DefaultValue { get; set; }

        public override string Name { get; set; }

        protected override string Name_DefaultValue { get; set; }

        public string NegativeColor { get; set; }

        private string NegativeColor_DefaultValue { get; set; }

        public VariwideSeriesOnPoint OnPoint { get; set; }

        private VariwideSeriesOnPoint OnPoint_DefaultValue { get; set; }

        public double? Opacity { get; set; }

        private double? Opacity_DefaultValue { get; set; }

        public VariwideSeriesPoint Point { get; set; }

        private VariwideSeriesPoint Point_DefaultValue { get; set; }

        public string PointDescriptionFormat { get; set; }

        private string PointDescriptionFormat_DefaultValue { get; set; }

        public string PointDescriptionFormatter { get; set; }

        private string PointDescriptionFormatter_DefaultValue { get; set; }

        public double? PointInterval { get; set; }

        private double? PointInterval_DefaultValue { get; set; }

        public VariwideSeriesPointIntervalUnit PointIntervalUnit { get; set; }

        private VariwideSeriesPointIntervalUnit PointIntervalUnit_DefaultValue { get; set; }

        public double? PointPadding { get; set; }

        private double? PointPadding_DefaultValue { get; set; }

        public PointPlacement PointPlacement { get; set; }

        private PointPlacement PointPlacement_DefaultValue { get; set; }

        public double? PointRange { get; set; }

        private double? PointRange_DefaultValue { get; set; }

        public double? PointStart { get; set; }

        private double? PointStart_DefaultValue { get; set; }

        public double? PointWidth { get; set; }

        private double? PointWidth_DefaultValue { get; set; }

        public bool? RelativeXValue { get; set; }

        private bool? RelativeXValue_DefaultValue { get; set; }

        public bool? Selected { get; set; }

        private bool? Selected_DefaultValue { get; set; }

        public Shadow Shadow { get; set; }

        private Shadow Shadow_DefaultValue { get; set; }

        public bool? ShadowBool { get; set; }

        private bool? ShadowBool_DefaultValue { get; set; }

        public bool? ShowCheckbox { get; set; }

        private bool? ShowCheckbox_DefaultValue { get; set; }

        public bool? ShowInLegend { get; set; }

        private bool? ShowInLegend_DefaultValue { get; set; }

        public bool? SkipKeyboardNavigation { get; set; }

        private bool? SkipKeyboardNavigation_DefaultValue { get; set; }

        public bool? SoftThreshold { get; set; }

        private bool? SoftThreshold_DefaultValue { get; set; }

        public VariwideSeriesSonification Sonification { get; set; }

        private VariwideSeriesSonification Sonification_DefaultValue { get; set; }

        public override string Stack { get; set; }

        protected override string Stack_DefaultValue { get; set; }

        public override double? StackNumber { get; set; }

        protected override double? StackNumber_DefaultValue { get; set; }

        public VariwideSeriesStacking Stacking { get; set; }

        private VariwideSeriesStacking Stacking_DefaultValue { get; set; }

        public VariwideSeriesStates States { get; set; }

        private VariwideSeriesStates States_DefaultValue { get; set; }

        public bool? StickyTracking { get; set; }

        private bool? StickyTracking_DefaultValue { get; set; }

        public double? Threshold { get; set; }

        private double? Threshold_DefaultValue { get; set; }

        public VariwideSeriesTooltip Tooltip { get; set; }

        private VariwideSeriesTooltip Tooltip_DefaultValue { get; set; }

        public double? TurboThreshold { get; set; }

        private double? TurboThreshold_DefaultValue { get; set; }

        public bool? Visible { get; set; }

        private bool? Visible_DefaultValue { get; set; }

        public override string XAxis { get; set; }

        protected override string XAxis_DefaultValue { get; set; }

        public override double? XAxisNumber { get; set; }

        protected override double? XAxisNumber_DefaultValue { get; set; }

        public override string YAxis { get; set; }

        protected override string YAxis_DefaultValue { get; set; }

        public override double? YAxisNumber { get; set; }

        protected override double? YAxisNumber_DefaultValue { get; set; }

        public override double? ZIndex { get; set; }

        protected override double? ZIndex_DefaultValue { get; set; }

        public string ZoneAxis { get; set; }

        private string ZoneAxis_DefaultValue { get; set; }

        public List<VariwideSeriesZone> Zones { get; set; }

        private List<VariwideSeriesZone> Zones_DefaultValue { get; set; }

        /// <summary>
        /// Extra entries merged into the output after all typed options. A key already produced by
        /// a typed option keeps the typed value.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Builds the option table in a fixed order. Plain values are written when they differ from
        /// their default twin, and nested option objects when their IsDirty is true. Enums are
        /// written as their name passed through highcharts.FirstCharacterToLower. Where two or
        /// three properties feed one key, the first uses Add and later ones use the indexer, so the
        /// last changed one wins without a duplicate-key exception. A null nested object, list or
        /// CustomFields makes its check throw.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
            // Returns the cache from an earlier call, so options changed after the first call are
            // not reflected. A new VariwideSeries builds its table once, here.
            if (h.Count > 0) {
                return h;
            }
            // Nested objects are judged by their own IsDirty with the same Highcharts instance,
            // not by comparison with their default twin. Their ToHashtable result is stored as a
            // nested table.
            if (this.Accessibility.IsDirty(highcharts)) {
                h.Add("accessibility", this.Accessibility.ToHashtable(highcharts));
            }
            if (AllowPointSelect != AllowPointSelect_DefaultValue) {
                h.Add("allowPointSelect", AllowPointSelect);
            }
            // Animation and AnimationBool share the "animation" key. If both differ from their
            // defaults, AnimationBool replaces Animation.
            if (this.Animation.IsDirty(highcharts)) {
                h.Add("animation", this.Animation.ToHashtable(highcharts));
            }
            if (AnimationBool != AnimationBool_DefaultValue) {
                h["animation"] = AnimationBool;
            }
            if (AnimationLimit != AnimationLimit_DefaultValue) {
                h.Add("animationLimit", AnimationLimit);
            }
            // String options compare by text. BorderColor set to "#ffffff" writes nothing, while
            // "#000000" writes "borderColor": "#000000".
            if (BorderColor != BorderColor_DefaultValue) {
                h.Add("borderColor", BorderColor);
            }
            // BorderRadius, BorderRadiusString and BorderRadiusNumber all write "borderRadius". A
            // later one replaces an earlier one.
            if (BorderRadius != BorderRadius_DefaultValue) {
                h.Add("borderRadius", BorderRadius);
            }
            if (BorderRadiusString != BorderRadiusString_DefaultValue) {
                h["borderRadius"] = BorderRadiusString;
            }
            if (BorderRadiusNumber != BorderRadiusNumber_DefaultValue) {
                h["borderRadius"] = BorderRadiusNumber;
            }
            if (BorderWidth != BorderWidth_DefaultValue) {
                h.Add("borderWidth", BorderWidth);
            }
            if (CenterInCategory != CenterInCategory_DefaultValue) {
                h.Add("centerInCategory", CenterInCategory);
            }
            if (ClassName != ClassName_DefaultValue) {
                h.Add("className", ClassName);
            }
            if (Clip != Clip_DefaultValue) {
                h.Add("clip", Clip);
            }
            if (Color != Color_DefaultValue) {
                h.Add("color", Color);
            }
            // ColorAxis, ColorAxisNumber and ColorAxisBool share the "colorAxis" key. A later one
            // replaces an earlier one.
            if (this.ColorAxis != ColorAxis_DefaultValue) {
                h.Add("colorAxis", this.ColorAxis);
            }
            if (ColorAxisNumber != ColorAxisNumber_DefaultValue) {
                h["colorAxis"] = ColorAxisNumber;
            }
            if (ColorAxisBool != ColorAxisBool_DefaultValue) {
                h["colorAxis"] = ColorAxisBool;
            }
            if (ColorByPoint != ColorByPoint_DefaultValue) {
                h.Add("colorByPoint", ColorByPoint);
            }
            if (ColorIndex != ColorIndex_DefaultValue) {
                h.Add("colorIndex", ColorIndex);
            }
            if (ColorKey != ColorKey_DefaultValue) {
                h.Add("colorKey", ColorKey);
            }
            if (Colors != Colors_DefaultValue) {
                h.Add("colors", Colors);
            }
            if (CropThreshold != CropThreshold_DefaultValue) {
                h.Add("cropThreshold", CropThreshold);
            }
            if (Cursor != Cursor_DefaultValue) {
                // Cursor starts as None, so None is never written. Any other member is written as
                // its ToString name after highcharts.FirstCharacterToLower. DashStyle,
                // FindNearestPointBy, LegendSymbol, PointIntervalUnit and Stacking follow the same
                // pattern, each against its own default member.
                h.Add("cursor", highcharts.FirstCharacterToLower(Cursor.ToString()));
            }
            if (Custom != Custom_DefaultValue) {
                h.Add("custom", Custom);
            }
            if (DashStyle != DashStyle_DefaultValue) {
                h.Add("dashStyle", highcharts.FirstCharacterToLower(DashStyle.ToString()));
            }
            // Unlike Zones, Data is written whenever it holds at least one point, whatever
            // instance it is, and HashifyList turns each point into a table. A null Data makes Any
            // throw ArgumentNullException.
            if (this.Data.Any()) {
                h.Add("data", HashifyList(highcharts, this.Data));
            }
            if (DataLabels.IsDirty(highcharts)) {
                h.Add("dataLabels", DataLabels.ToHashtable(highcharts));
            }
            if (DataSorting.IsDirty(highcharts)) {
                h.Add("dataSorting", DataSorting.ToHashtable(highcharts));
            }
            if (Description != Description_DefaultValue) {
                h.Add("description", Description);
            }
            if (DragDrop.IsDirty(highcharts)) {
                h.Add("dragDrop", DragDrop.ToHashtable(highcharts));
            }
            if (EnableMouseTracking != EnableMouseTracking_DefaultValue) {
                h.Add("enableMouseTracking", EnableMouseTracking);
            }
            if (Events.IsDirty(highcharts)) {
                h.Add("events", Events.ToHashtable(highcharts));
            }
            if (FindNearestPointBy != FindNearestPointBy_DefaultValue) {
                h.Add("findNearestPointBy", highcharts.FirstCharacterToLower(FindNearestPointBy.ToString()));
            }
            if (GetExtremesFromAll != GetExtremesFromAll_DefaultValue) {
                h.Add("getExtremesFromAll", GetExtremesFromAll);
            }
            if (Grouping != Grouping_DefaultValue) {
                h.Add("grouping", Grouping);
            }
            if (GroupPadding != GroupPadding_DefaultValue) {
                h.Add("groupPadding", GroupPadding);
            }
            if (Id != Id_DefaultValue) {
                h.Add("id", Id);
            }
            if (InactiveOtherPoints != InactiveOtherPoints_DefaultValue) {
                h.Add("inactiveOtherPoints", InactiveOtherPoints);
            }
            if (IncludeInDataExport != IncludeInDataExport_DefaultValue) {
                h.Add("includeInDataExport", IncludeInDataExport);
            }
            if (Index != Index_DefaultValue) {
                h.Add("index", Index);
            }
            // Keys uses the same reference check as Colors, so only a replaced list is written.
            if (Keys != Keys_DefaultValue) {
                h.Add("keys", Keys);
            }
            if (Label.IsDirty(highcharts)) {
                h.Add("label", Label.ToHashtable(highcharts));
            }
            if (LegendIndex != LegendIndex_DefaultValue) {
                h.Add("legendIndex", LegendIndex);
            }
            if (LegendSymbol != LegendSymbol_DefaultValue) {
                h.Add("legendSymbol", highcharts.FirstCharacterToLower(LegendSymbol.ToString()));
            }
            if (LinkedTo != LinkedTo_DefaultValue) {
                h.Add("linkedTo", LinkedTo);
            }
            if (MaxPointWidth != MaxPointWidth_DefaultValue) {
                h.Add("maxPointWidth", MaxPointWidth);
            }
            if (MinPointLength != MinPointLength_DefaultValue) {
                h.Add("minPointLength", MinPointLength);
            }
            if (Name != Name_DefaultValue) {
                h.Add("name", Name);
            }
            if (NegativeColor != NegativeColor_DefaultValue) {
                h.Add("negativeColor", NegativeColor);
            }
            if (OnPoint.IsDirty(highcharts)) {
                h.Add("onPoint", OnPoint.ToHashtable(highcharts));
            }
            if (Opacity != Opacity_DefaultValue) {
                h.Add("opacity", Opacity);
            }
            if (Point.IsDirty(highcharts)) {
                h.Add("point", Point.ToHashtable(highcharts));
            }
            if (PointDescriptionFormat != PointDescriptionFormat_DefaultValue) {
                h.Add("pointDescriptionFormat", PointDescriptionFormat);
            }
            // The formatter text is also registered with the Highcharts object through
            // AddFunction under its key name.
            if (PointDescriptionFormatter != PointDescriptionFormatter_DefaultValue) {
                h.Add("pointDescriptionFormatter", PointDescriptionFormatter);
                highcharts.AddFunction("pointDescriptionFormatter", PointDescriptionFormatter);
            }
            if (PointInterval != PointInterval_DefaultValue) {
                h.Add("pointInterval", PointInterval);
            }
            if (PointIntervalUnit != PointIntervalUnit_DefaultValue) {
                h.Add("pointIntervalUnit", highcharts.FirstCharacterToLower(PointIntervalUnit.ToString()));
            }
            if (PointPadding != PointPadding_DefaultValue) {
                h.Add("pointPadding", PointPadding);
            }
            // PointPlacement is written only when its IsDirty is true. A non-null Value goes in as
            // is; otherwise the key holds the JSON text returned by PointPlacement.ToJSON.
            if (this.PointPlacement.IsDirty(highcharts)) {
                if (this.PointPlacement.Value != null) {
                    h.Add("pointPlacement", this.PointPlacement.Value);
                } else {
                    h["pointPlacement"] = this.PointPlacement.ToJSON(highcharts);
                }
            }
            if (PointRange != PointRange_DefaultValue) {
                h.Add("pointRange", PointRange);
            }
            if (PointStart != PointStart_DefaultValue) {
                h.Add("pointStart", PointStart);
            }
            if (PointWidth != PointWidth_DefaultValue) {
                h.Add("pointWidth", PointWidth);
            }
            if (RelativeXValue != RelativeXValue_DefaultValue) {
                h.Add("relativeXValue", RelativeXValue);
            }
            if (Selected != Selected_DefaultValue) {
                h.Add("selected", Selected);
            }
            // Shadow and ShadowBool both write the "shadow" key. ShadowBool replaces a changed
            // Shadow.
            if (this.Shadow.IsDirty(highcharts)) {
                h.Add("shadow", this.Shadow.ToHashtable(highcharts));
            }
            if (ShadowBool != ShadowBool_DefaultValue) {
                h["shadow"] = ShadowBool;
            }
            if (ShowCheckbox != ShowCheckbox_DefaultValue) {
                h.Add("showCheckbox", ShowCheckbox);
            }
            if (ShowInLegend != ShowInLegend_DefaultValue) {
                h.Add("showInLegend", ShowInLegend);
            }
            if (SkipKeyboardNavigation != SkipKeyboardNavigation_DefaultValue) {
                h.Add("skipKeyboardNavigation", SkipKeyboardNavigation);
            }
            if (SoftThreshold != SoftThreshold_DefaultValue) {
                h.Add("softThreshold", SoftThreshold);
            }
            if (this.Sonification.IsDirty(highcharts)) {
                h.Add("sonification", this.Sonification.ToHashtable(highcharts));
            }
            // Stack and StackNumber both write the "stack" key. StackNumber replaces a changed
            // Stack.
            if (Stack != Stack_DefaultValue) {
                h.Add("stack", Stack);
            }
            if (StackNumber != StackNumber_DefaultValue) {
                h["stack"] = StackNumber;
            }
            if (Stacking != Stacking_DefaultValue) {
                h.Add("stacking", highcharts.FirstCharacterToLower(Stacking.ToString()));
            }
            if (States.IsDirty(highcharts)) {
                h.Add("states", States.ToHashtable(highcharts));
            }
            if (StickyTracking != StickyTracking_DefaultValue) {
                h.Add("stickyTracking", StickyTracking);
            }
            if (Threshold != Threshold_DefaultValue) {
                h.Add("threshold", Threshold);
            }
            if (this.Tooltip.IsDirty(highcharts)) {
                h.Add("tooltip", this.Tooltip.ToHashtable(highcharts));
            }
            if (TurboThreshold != TurboThreshold_DefaultValue) {
                h.Add("turboThreshold", TurboThreshold);
            }
            // The one entry added on every build, whatever the option values. It also keeps the
            // cache h non-empty after the first call.
            h.Add("type", "variwide");
            if (Visible != Visible_DefaultValue) {
                h.Add("visible", Visible);
            }
            // XAxis with XAxisNumber, and YAxis with YAxisNumber, each share one key. The number
            // form replaces the other if both differ from their defaults.
            if (this.XAxis != XAxis_DefaultValue) {
                h.Add("xAxis", this.XAxis);
            }
            if (XAxisNumber != XAxisNumber_DefaultValue) {
                h["xAxis"] = XAxisNumber;
            }
            if (this.YAxis != YAxis_DefaultValue) {
                h.Add("yAxis", this.YAxis);
            }
            if (YAxisNumber != YAxisNumber_DefaultValue) {
                h["yAxis"] = YAxisNumber;
            }
            if (ZIndex != ZIndex_DefaultValue) {
                h.Add("zIndex", ZIndex);
            }
            if (ZoneAxis != ZoneAxis_DefaultValue) {
                h.Add("zoneAxis", ZoneAxis);
            }
            // Zones is compared by reference like Colors. Once a new list is assigned, HashifyList
            // turns its zones into tables, and it is written even if the list is empty.
            if (Zones != Zones_DefaultValue) {
                h.Add("zones", HashifyList(highcharts, Zones));
            }
            // Custom fields come last, so they only fill keys no typed option produced. With Name
            // set to "A" and CustomFields["name"] = "B", the output keeps "A", while a key such as
            // "foo" is copied unchanged.
            if (CustomFields.Count > 0) {
                foreach (var i in CustomFields.Keys) {
                    // Hashtable.Add throws ArgumentException on a key already present. This check
                    // keeps the typed value and skips a clashing custom key instead of aborting
                    // the build.
                    if (!(h.ContainsKey(i))) {
                        h.Add(i, CustomFields[i]);
                    }
                }
            }
            // The returned table is the cached field itself, so a caller that edits it also
            // changes what later ToHashtable and ToJSON calls see.
            return h;
        }
        /// <summary>
        /// Serializes only the cache h with Newtonsoft.Json and never builds the table itself. It
        /// returns an empty string until ToHashtable or IsDirty has run once on this instance. Key
        /// order in the JSON follows Hashtable enumeration, not the order in which ToHashtable
        /// added the entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// <summary>
        /// Builds or reuses the cached table and reports whether it has entries. Every build adds
        /// "type", so the count is at least one after this call and the result is true for any
        /// option values. Calling it also fills the cache that ToJSON reads.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
