/*
 * Collects series options for a 3D scatter chart and turns them into a Hashtable that holds only
 * the entries a caller changed. The constructor gives each public property a value and stores that
 * same value in a private twin. ToHashtable compares every pair, or asks each nested options
 * object whether it IsDirty, and adds a lower-camel key such as "allowPointSelect" only for values
 * that differ. The result is cached in the field h, which IsDirty and ToJSON both go through, so
 * the first call that yields a non-empty table fixes the output for the life of the instance.
 */
using System.Collections;
using System.Collections.Generic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Overrides BaseObject's internal ToHashtable, ToJSON and IsDirty. HashifyList, used for
    /// Zones, is not declared here and comes from BaseObject.
    /// </summary>
    public class PlotOptionsScatter3d: BaseObject
    {
        /// <summary>
        /// Output cache shared by ToHashtable, ToJSON and IsDirty. It starts empty and is only ever
        /// added to, never cleared, so once any entry lands here the emitted options stop following
        /// later property changes.
        /// </summary>
        Hashtable h = new Hashtable();

        /// <summary>
        /// Every option is set through a chained assignment, so the public property and its private
        /// _DefaultValue twin start equal and nothing is emitted until they differ. For nested
        /// objects, lists and the Custom Hashtable, the twin holds the same instance as the
        /// property, not a copy. For value types and strings it holds an equal value. Example:
        /// Opacity starts at 1 in both, so opacity is absent from the output until Opacity is set
        /// to, say, 0.5.
        /// </summary>
        public PlotOptionsScatter3d()
        {
            Accessibility = Accessibility_DefaultValue = new PlotOptionsScatter3dAccessibility();
            AllowPointSelect = AllowPointSelect_DefaultValue = false;
            Animation = Animation_DefaultValue = new Animation();
            AnimationBool = AnimationBool_DefaultValue = true;
            // AnimationLimit, ColorAxisNumber, ColorAxisBool, ColorIndex, ConnectEnds,
            // IncludeInDataExport, ShowInLegend and SkipKeyboardNavigation default to null, so for
            // these any non-null value, including false or 0, counts as a change.
            AnimationLimit = AnimationLimit_DefaultValue = null;
            ClassName = ClassName_DefaultValue = "";
            Clip = Clip_DefaultValue = true;
            Color = Color_DefaultValue = "";
            // ColorAxis defaults to the string "0", so it is emitted for any other value,
            // including the empty string or null.
            ColorAxis = ColorAxis_DefaultValue = "0";
            ColorAxisNumber = ColorAxisNumber_DefaultValue = null;
            ColorAxisBool = ColorAxisBool_DefaultValue = null;
            ColorIndex = ColorIndex_DefaultValue = null;
            ColorKey = ColorKey_DefaultValue = "y";
            ConnectEnds = ConnectEnds_DefaultValue = null;
            ConnectNulls = ConnectNulls_DefaultValue = false;
            Crisp = Crisp_DefaultValue = true;
            Cursor = Cursor_DefaultValue = PlotOptionsScatter3dCursor.Null;
            // Custom, Keys and Zones start as empty collections shared with their twins.
            // ToHashtable compares these by reference, so filling the existing collection in place
            // keeps them equal to the default and unemitted. Assigning a new instance emits it,
            // even if that instance is empty.
            Custom = Custom_DefaultValue = new Hashtable();
            DashStyle = DashStyle_DefaultValue = PlotOptionsScatter3dDashStyle.Solid;
            DataLabels = DataLabels_DefaultValue = new PlotOptionsScatter3dDataLabels();
            DataSorting = DataSorting_DefaultValue = new PlotOptionsScatter3dDataSorting();
            Description = Description_DefaultValue = "";
            EnableMouseTracking = EnableMouseTracking_DefaultValue = true;
            Events = Events_DefaultValue = new PlotOptionsScatter3dEvents();
            FindNearestPointBy = FindNearestPointBy_DefaultValue = PlotOptionsScatter3dFindNearestPointBy.Xy;
            GetExtremesFromAll = GetExtremesFromAll_DefaultValue = false;
            InactiveOtherPoints = InactiveOtherPoints_DefaultValue = false;
            IncludeInDataExport = IncludeInDataExport_DefaultValue = null;
            Jitter = Jitter_DefaultValue = new PlotOptionsScatter3dJitter();
            Keys = Keys_DefaultValue = new List<string>();
            Label = Label_DefaultValue = new PlotOptionsScatter3dLabel();
            LegendSymbol = LegendSymbol_DefaultValue = PlotOptionsScatter3dLegendSymbol.Rectangle;
            Linecap = Linecap_DefaultValue = PlotOptionsScatter3dLinecap.Round;
            LineWidth = LineWidth_DefaultValue = 2;
            LinkedTo = LinkedTo_DefaultValue = "";
            Marker = Marker_DefaultValue = new PlotOptionsScatter3dMarker();
            NegativeColor = NegativeColor_DefaultValue = "";
            OnPoint = OnPoint_DefaultValue = new PlotOptionsScatter3dOnPoint();
            Opacity = Opacity_DefaultValue = 1;
            Point = Point_DefaultValue = new PlotOptionsScatter3dPoint();
            PointDescriptionFormat = PointDescriptionFormat_DefaultValue = "";
            PointDescriptionFormatter = PointDescriptionFormatter_DefaultValue = "";
            PointInterval = PointInterval_DefaultValue = 1;
            PointIntervalUnit = PointIntervalUnit_DefaultValue = PlotOptionsScatter3dPointIntervalUnit.Null;
            PointStart = PointStart_DefaultValue = 0;
            RelativeXValue = RelativeXValue_DefaultValue = false;
            Selected = Selected_DefaultValue = false;
            ShowCheckbox = ShowCheckbox_DefaultValue = false;
            ShowInLegend = ShowInLegend_DefaultValue = null;
            SkipKeyboardNavigation = SkipKeyboardNavigation_DefaultValue = null;
            SoftThreshold = SoftThreshold_DefaultValue = true;
            Sonification = Sonification_DefaultValue = new PlotOptionsScatter3dSonification();
            Stacking = Stacking_DefaultValue = PlotOptionsScatter3dStacking.Null;
            States = States_DefaultValue = new PlotOptionsScatter3dStates();
            Step = Step_DefaultValue = PlotOptionsScatter3dStep.Null;
            StickyTracking = StickyTracking_DefaultValue = true;
            Threshold = Threshold_DefaultValue = 0;
            Tooltip = Tooltip_DefaultValue = new PlotOptionsScatter3dTooltip();
            TurboThreshold = TurboThreshold_DefaultValue = 1000;
            Visible = Visible_DefaultValue = true;
            ZoneAxis = ZoneAxis_DefaultValue = "y";
            Zones = Zones_DefaultValue = new List<PlotOptionsScatter3dZone>();
            // CustomFields has no twin; its entries are copied into the output after all named
            // options.
            CustomFields = new Hashtable();
        }

        public PlotOptionsScatter3dAccessibility Accessibility { get; set; }
        /// <summary>
        /// Each private _DefaultValue property is written only by the constructor and read only by
        /// ToHashtable, where it is the baseline that decides whether the paired public option is
        /// emitted.
        /// </summary>
        private PlotOptionsScatter3dAccessibility Accessibility_DefaultValue { get; set; }

        public bool? AllowPointSelect { get; set; }
        private bool? AllowPointSelect_DefaultValue { get; set; }
        
        public Animation Animation { get; set; }
        private Animation Animation_DefaultValue { get; set; }
        
        /// <summary>
        /// Animation and AnimationBool both map to the single output key "animation". The object
        /// form is written first, and the boolean, when changed from its default true, replaces it.
        /// </summary>
        public bool? AnimationBool { get; set; }
        private bool? AnimationBool_DefaultValue { get; set; }
        
        public double? AnimationLimit { get; set; }
        private double? AnimationLimit_DefaultValue { get; set; }
        
        public string ClassName { get; set; }
        private string ClassName_DefaultValue { get; set; }
        
        public bool? Clip { get; set; }
        private bool? Clip_DefaultValue { get; set; }
        
        public string Color { get; set; }
        private string Color_DefaultValue { get; set; }
        
        /// <summary>
        /// ColorAxis, ColorAxisNumber and ColorAxisBool all map to the output key "colorAxis".
        /// ToHashtable writes them in that order, so a changed bool wins over a number, which wins
        /// over the string.
        /// </summary>
        public string ColorAxis { get; set; }
        private string ColorAxis_DefaultValue { get; set; }
        
        public double? ColorAxisNumber { get; set; }
        private double? ColorAxisNumber_DefaultValue { get; set; }
        
        public bool? ColorAxisBool { get; set; }
        private bool? ColorAxisBool_DefaultValue { get; set; }
        
        public double? ColorIndex { get; set; }
        private double? ColorIndex_DefaultValue { get; set; }
        
        public string ColorKey { get; set; }
        private string ColorKey_DefaultValue { get; set; }
        
        public bool? ConnectEnds { get; set; }
        private bool? ConnectEnds_DefaultValue { get; set; }
        
        public bool? ConnectNulls { get; set; }
        private bool? ConnectNulls_DefaultValue { get; set; }
        
        public bool? Crisp { get; set; }
        private bool? Crisp_DefaultValue { get; set; }
        
        /// <summary>
        /// Enum-typed options such as this one are compared as enum values and, when changed, are
        /// emitted as the member name passed through highcharts.FirstCharacterToLower rather than
        /// as a number.
        /// </summary>
        public PlotOptionsScatter3dCursor Cursor { get; set; }
        private PlotOptionsScatter3dCursor Cursor_DefaultValue { get; set; }

        public Hashtable Custom { get; set; }
        private Hashtable Custom_DefaultValue { get; set; }

        public PlotOptionsScatter3dDashStyle DashStyle { get; set; }
        private PlotOptionsScatter3dDashStyle DashStyle_DefaultValue { get; set; }

        public PlotOptionsScatter3dDataLabels DataLabels { get; set; }
        private PlotOptionsScatter3dDataLabels DataLabels_DefaultValue { get; set; }

        public PlotOptionsScatter3dDataSorting DataSorting { get; set; }
        private PlotOptionsScatter3dDataSorting DataSorting_DefaultValue { get; set; }

        public string Description { get; set; }
        private string Description_DefaultValue { get; set; }

        public bool? EnableMouseTracking { get; set; }
        private bool? EnableMouseTracking_DefaultValue { get; set; }
        
        public PlotOptionsScatter3dEvents Events { get; set; }
        private PlotOptionsScatter3dEvents Events_DefaultValue { get; set; }

        public PlotOptionsScatter3dFindNearestPointBy FindNearestPointBy { get; set; }
        private PlotOptionsScatter3dFindNearestPointBy FindNearestPointBy_DefaultValue { get; set; }

        public bool? GetExtremesFromAll { get; set; }
        private bool? GetExtremesFromAll_DefaultValue { get; set; }

        public bool? InactiveOtherPoints { get; set; }
        private bool? InactiveOtherPoints_DefaultValue { get; set; }

        public bool? IncludeInDataExport { get; set; }
        private bool? IncludeInDataExport_DefaultValue { get; set; }
        
        public PlotOptionsScatter3dJitter Jitter { get; set; }
        private PlotOptionsScatter3dJitter Jitter_DefaultValue { get; set; }
        
        public List<string> Keys { get; set; }
        private List<string> Keys_DefaultValue { get; set; }
        
        public PlotOptionsScatter3dLabel Label { get; set; }
        private PlotOptionsScatter3dLabel Label_DefaultValue { get; set; }

        public PlotOptionsScatter3dLegendSymbol LegendSymbol { get; set; }
        private PlotOptionsScatter3dLegendSymbol LegendSymbol_DefaultValue { get; set; }

        public PlotOptionsScatter3dLinecap Linecap { get; set; }
        private PlotOptionsScatter3dLinecap Linecap_DefaultValue { get; set; }

        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }

        public string LinkedTo { get; set; }
        private string LinkedTo_DefaultValue { get; set; }

        public PlotOptionsScatter3dMarker Marker { get; set; }
        private PlotOptionsScatter3dMarker Marker_DefaultValue { get; set; }

        public string NegativeColor { get; set; }
        private string NegativeColor_DefaultValue { get; set; }
        
        public PlotOptionsScatter3dOnPoint OnPoint { get; set; }
        private PlotOptionsScatter3dOnPoint OnPoint_DefaultValue { get; set; }
        
        public double? Opacity { get; set; }
        private double? Opacity_DefaultValue { get; set; }
        
        public PlotOptionsScatter3dPoint Point { get; set; }
        private PlotOptionsScatter3dPoint Point_DefaultValue { get; set; }

        public string PointDescriptionFormat { get; set; }
        private string PointDescriptionFormat_DefaultValue { get; set; }

        public string PointDescriptionFormatter { get; set; }
        private string PointDescriptionFormatter_DefaultValue { get; set; }

        public double? PointInterval { get; set; }
        private double? PointInterval_DefaultValue { get; set; }
        
        public PlotOptionsScatter3dPointIntervalUnit PointIntervalUnit { get; set; }
        private PlotOptionsScatter3dPointIntervalUnit PointIntervalUnit_DefaultValue { get; set; }
        
        public double? PointStart { get; set; }
        private double? PointStart_DefaultValue { get; set; }
        
        public bool? RelativeXValue { get; set; }
        private bool? RelativeXValue_DefaultValue { get; set; }

        public bool? Selected { get; set; }
        private bool? Selected_DefaultValue { get; set; }

        public bool? ShowCheckbox { get; set; }
        private bool? ShowCheckbox_DefaultValue { get; set; }

        public bool? ShowInLegend { get; set; }
        private bool? ShowInLegend_DefaultValue { get; set; }

        public bool? SkipKeyboardNavigation { get; set; }
        private bool? SkipKeyboardNavigation_DefaultValue { get; set; }

        public bool? SoftThreshold { get; set; }
        private bool? SoftThreshold_DefaultValue { get; set; }

        public PlotOptionsScatter3dSonification Sonification { get; set; }
        private PlotOptionsScatter3dSonification Sonification_DefaultValue { get; set; }
        
        public PlotOptionsScatter3dStacking Stacking { get; set; }
        private PlotOptionsScatter3dStacking Stacking_DefaultValue { get; set; }
        
        public PlotOptionsScatter3dStates States { get; set; }
        private PlotOptionsScatter3dStates States_DefaultValue { get; set; }

        public PlotOptionsScatter3dStep Step { get; set; }
        private PlotOptionsScatter3dStep Step_DefaultValue { get; set; }

        public bool? StickyTracking { get; set; }
        private bool? StickyTracking_DefaultValue { get; set; }

        public double? Threshold { get; set; }
        private double? Threshold_DefaultValue { get; set; }

        public PlotOptionsScatter3dTooltip Tooltip { get; set; }
        private PlotOptionsScatter3dTooltip Tooltip_DefaultValue { get; set; }

        public double? TurboThreshold { get; set; }
        private double? TurboThreshold_DefaultValue { get; set; }

        public bool? Visible { get; set; }
        private bool? Visible_DefaultValue { get; set; }

        public string ZoneAxis { get; set; }
        private string ZoneAxis_DefaultValue { get; set; }

        public List<PlotOptionsScatter3dZone> Zones { get; set; }
        private List<PlotOptionsScatter3dZone> Zones_DefaultValue { get; set; }

        /// <summary>
        /// Holds extra raw options keyed by any object. It must be non-null when ToHashtable runs,
        /// since its Count is read without a check. An entry whose key matches an option already
        /// emitted is dropped.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Builds the options table on the first call that produces entries and returns that same
        /// cached Hashtable instance after that. Each named option is checked in a fixed order.
        /// Value options are compared with their defaults, and nested objects are asked IsDirty and
        /// then serialised with ToHashtable using the same highcharts instance. Every nested
        /// options object must be non-null here, as IsDirty is called on each one without a check.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returning the cached table means a second call neither re-reads properties nor
            // re-adds keys; without this guard the Add calls below would throw ArgumentException
            // on keys already present. If the previous call produced an empty table, this check
            // fails and the whole evaluation runs again.
            if (h.Count > 0)
            {
                return h;
            }

            if (Accessibility.IsDirty(highcharts)) 
            {
                h.Add("accessibility", Accessibility.ToHashtable(highcharts));
            }
            
            // Nullable comparisons are lifted: null equals null, and null differs from both true
            // and false. AllowPointSelect starts false, so setting it to true emits
            // allowPointSelect = true, while setting it to null also emits the key, with a null
            // value.
            if (AllowPointSelect != AllowPointSelect_DefaultValue) 
            {
                h.Add("allowPointSelect", AllowPointSelect);
            }
            
            // A dirty Animation object is stored under "animation" here with Add. The boolean form
            // below uses the indexer instead, so it can replace this entry without throwing.
            if (Animation.IsDirty(highcharts)) 
            {
                h.Add("animation", Animation.ToHashtable(highcharts));
            }
            
            // Example: AnimationBool = false gives false != true, so h["animation"] becomes false
            // even if a nested animation table was just added above.
            if (AnimationBool != AnimationBool_DefaultValue) 
            {
                h["animation"] = AnimationBool;
            }
            
            if (AnimationLimit != AnimationLimit_DefaultValue) 
            {
                h.Add("animationLimit", AnimationLimit);
            }
            
            // Strings are compared by value with the string != operator, so an equal string built
            // elsewhere still counts as unchanged. ClassName is emitted for any value other than
            // "", including null.
            if (ClassName != ClassName_DefaultValue) 
            {
                h.Add("className", ClassName);
            }
            
            if (Clip != Clip_DefaultValue) 
            {
                h.Add("clip", Clip);
            }

            if (Color != Color_DefaultValue)
            {
                h.Add("color", Color);
            }
            
            // Uses Add because this is the first write of "colorAxis"; the two overrides below use
            // the indexer. Example: ColorAxis = "1" and ColorAxisNumber = 2 leave colorAxis = 2.
            if (ColorAxis != ColorAxis_DefaultValue) 
            {
                h.Add("colorAxis", ColorAxis);
            }
            
            if (ColorAxisNumber != ColorAxisNumber_DefaultValue) 
            {
                h["colorAxis"] = ColorAxisNumber;
            }
            
            // Last writer for "colorAxis": any non-null ColorAxisBool replaces whatever the string
            // or number step stored.
            if (ColorAxisBool != ColorAxisBool_DefaultValue)
            {
                h["colorAxis"] = ColorAxisBool;
            }
            
            if (ColorIndex != ColorIndex_DefaultValue) 
            {
                h.Add("colorIndex", ColorIndex);
            }
            
            if (ColorKey != ColorKey_DefaultValue) 
            {
                h.Add("colorKey", ColorKey);
            }
            
            if (ConnectEnds != ConnectEnds_DefaultValue) 
            {
                h.Add("connectEnds", ConnectEnds);
            }
            
            if (ConnectNulls != ConnectNulls_DefaultValue) 
            {
                h.Add("connectNulls", ConnectNulls);
            }
            
            if (Crisp != Crisp_DefaultValue) 
            {
                h.Add("crisp", Crisp);
            }
            
            // Cursor defaults to its Null member, so the key is left out unless a different member
            // is chosen. The emitted text comes from the enum name, not from its numeric value.
            if (Cursor != Cursor_DefaultValue) 
            {
                h.Add("cursor", highcharts.FirstCharacterToLower(Cursor.ToString()));
            }

            // Reference comparison, as set up in the constructor: Custom is emitted only after a
            // different Hashtable instance is assigned, and the table stores that same instance
            // rather than a copy.
            if (Custom != Custom_DefaultValue) 
            {
                h.Add("custom", Custom);
            }
            
            if (DashStyle != DashStyle_DefaultValue)
            {
                h.Add("dashStyle", highcharts.FirstCharacterToLower(DashStyle.ToString()));
            }
            
            // DataLabels and the other nested objects are serialised recursively only when they
            // report a change, so an untouched nested object adds no key at all.
            if (DataLabels.IsDirty(highcharts)) 
            {
                h.Add("dataLabels", DataLabels.ToHashtable(highcharts));
            }
            
            if (DataSorting.IsDirty(highcharts)) 
            {
                h.Add("dataSorting", DataSorting.ToHashtable(highcharts));
            }
            
            if (Description != Description_DefaultValue) 
            {
                h.Add("description", Description);
            }
            
            if (EnableMouseTracking != EnableMouseTracking_DefaultValue) 
            {
                h.Add("enableMouseTracking", EnableMouseTracking);
            }
            
            if (Events.IsDirty(highcharts)) 
            {
                h.Add("events", Events.ToHashtable(highcharts));
            }
            
            if (FindNearestPointBy != FindNearestPointBy_DefaultValue) 
            {
                h.Add("findNearestPointBy", highcharts.FirstCharacterToLower(FindNearestPointBy.ToString()));
            }

            if (GetExtremesFromAll != GetExtremesFromAll_DefaultValue) 
            {
                h.Add("getExtremesFromAll", GetExtremesFromAll);
            }

            if (InactiveOtherPoints != InactiveOtherPoints_DefaultValue) 
            {
                h.Add("inactiveOtherPoints", InactiveOtherPoints);
            }
            
            if (IncludeInDataExport != IncludeInDataExport_DefaultValue) 
            {
                h.Add("includeInDataExport", IncludeInDataExport);
            }
            
            if (Jitter.IsDirty(highcharts)) 
            {
                h.Add("jitter", Jitter.ToHashtable(highcharts));
            }
            
            // Keys follows the same reference rule as Custom; the list itself, not a copy, is
            // placed in the table.
            if (Keys != Keys_DefaultValue) 
            {
                h.Add("keys", Keys);
            }
            
            if (Label.IsDirty(highcharts)) 
            {
                h.Add("label", Label.ToHashtable(highcharts));
            }
            
            if (LegendSymbol != LegendSymbol_DefaultValue) 
            {
                h.Add("legendSymbol", highcharts.FirstCharacterToLower(LegendSymbol.ToString()));
            }
            
            if (Linecap != Linecap_DefaultValue) 
            {
                h.Add("linecap", highcharts.FirstCharacterToLower(Linecap.ToString()));
            }
            
            // double? comparison: a LineWidth of 2 equals the default 2, so only a different
            // number or null emits lineWidth.
            if (LineWidth != LineWidth_DefaultValue) 
            {
                h.Add("lineWidth", LineWidth);
            }
            
            if (LinkedTo != LinkedTo_DefaultValue) 
            {
                h.Add("linkedTo", LinkedTo);
            }
            
            if (Marker.IsDirty(highcharts)) 
            {
                h.Add("marker", Marker.ToHashtable(highcharts));
            }
            
            if (NegativeColor != NegativeColor_DefaultValue) 
            {
                h.Add("negativeColor", NegativeColor);
            }
            
            if (OnPoint.IsDirty(highcharts)) 
            {
                h.Add("onPoint", OnPoint.ToHashtable(highcharts));
            }

            if (Opacity != Opacity_DefaultValue) 
            {
                h.Add("opacity", Opacity);
            }
            
            if (Point.IsDirty(highcharts)) 
            {
                h.Add("point", Point.ToHashtable(highcharts));
            }
            
            if (PointDescriptionFormat != PointDescriptionFormat_DefaultValue) 
            {
                h.Add("pointDescriptionFormat", PointDescriptionFormat);
            }

            // The value goes into the table and is also registered through AddFunction.
            if (PointDescriptionFormatter != PointDescriptionFormatter_DefaultValue) 
            {
                h.Add("pointDescriptionFormatter", PointDescriptionFormatter);
                // Reached only on a call that rebuilds the table, so calls answered from the cache
                // at the top do not register the formatter again. IsDirty also reaches this line
                // the first time it runs.
                highcharts.AddFunction("pointDescriptionFormatter", PointDescriptionFormatter);
            }
            
            if (PointInterval != PointInterval_DefaultValue) 
            {
                h.Add("pointInterval", PointInterval);
            }
            
            if (PointIntervalUnit != PointIntervalUnit_DefaultValue) 
            {
                h.Add("pointIntervalUnit", highcharts.FirstCharacterToLower(PointIntervalUnit.ToString()));
            }
            
            if (PointStart != PointStart_DefaultValue) 
            {
                h.Add("pointStart", PointStart);
            }
            
            if (RelativeXValue != RelativeXValue_DefaultValue) 
            {
                h.Add("relativeXValue", RelativeXValue);
            }

            if (Selected != Selected_DefaultValue) 
            {
                h.Add("selected", Selected);
            }

            if (ShowCheckbox != ShowCheckbox_DefaultValue) 
            {
                h.Add("showCheckbox", ShowCheckbox);
            }

            if (ShowInLegend != ShowInLegend_DefaultValue) 
            {
                h.Add("showInLegend", ShowInLegend);
            }

            if (SkipKeyboardNavigation != SkipKeyboardNavigation_DefaultValue) 
            {
                h.Add("skipKeyboardNavigation", SkipKeyboardNavigation);
            }

            if (SoftThreshold != SoftThreshold_DefaultValue) 
            {
                h.Add("softThreshold", SoftThreshold);
            }
            
            if (Sonification.IsDirty(highcharts)) 
            {
                h.Add("sonification", Sonification.ToHashtable(highcharts));
            }
            
            if (Stacking != Stacking_DefaultValue) 
            {
                h.Add("stacking", highcharts.FirstCharacterToLower(Stacking.ToString()));
            }
            
            if (States.IsDirty(highcharts)) 
            {
                h.Add("states", States.ToHashtable(highcharts));
            }
            
            if (Step != Step_DefaultValue) 
            {
                h.Add("step", highcharts.FirstCharacterToLower(Step.ToString()));
            }

            if (StickyTracking != StickyTracking_DefaultValue) 
            {
                h.Add("stickyTracking", StickyTracking);
            }

            if (Threshold != Threshold_DefaultValue) 
            {
                h.Add("threshold", Threshold);
            }
            
            if (Tooltip.IsDirty(highcharts)) 
            {
                h.Add("tooltip", Tooltip.ToHashtable(highcharts));
            }

            // TurboThreshold defaults to 1000; setting it to 1000 again leaves it out, while 0 or
            // null emits it.
            if (TurboThreshold != TurboThreshold_DefaultValue) 
            {
                h.Add("turboThreshold", TurboThreshold);
            }

            if (Visible != Visible_DefaultValue) 
            {
                h.Add("visible", Visible);
            }

            if (ZoneAxis != ZoneAxis_DefaultValue) 
            {
                h.Add("zoneAxis", ZoneAxis);
            }
            
            // Zones is emitted only after a new list is assigned. Its items are converted by
            // HashifyList with the same highcharts instance.
            if (Zones != Zones_DefaultValue) 
            {
                h.Add("zones", HashifyList(highcharts, Zones));
            }

            // Custom fields are merged last so that every named option above takes precedence.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    // Skipping keys already present gives named options priority and also avoids
                    // the ArgumentException Add would raise on a duplicate. For example, a custom
                    // "color" entry is ignored when Color was changed, but kept when Color is
                    // still its default.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            // The returned reference is the cached field itself, so a caller that modifies it also
            // changes what later calls and ToJSON see.
            return h;
        }

        /// <summary>
        /// Serialises only what the cache already holds and does not call ToHashtable itself. It
        /// yields the empty string until an earlier ToHashtable or IsDirty call has filled h with
        /// at least one entry.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                // Newtonsoft.Json writes the Hashtable as a JSON object, and nested Hashtables and
                // lists from the steps above become nested objects and arrays.
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// Reports a change by building the table, so calling it fills and freezes the cache as a
        /// side effect. A later ToHashtable call then returns the table built here.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
