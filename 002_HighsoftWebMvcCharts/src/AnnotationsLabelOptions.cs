using System;
using System.Linq;
using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Label settings for one annotation label. Each property starts equal to its private
    /// _DefaultValue twin, and ToHashtable exports only the properties that differ from it. An
    /// untouched instance therefore exports an empty table.
    /// </summary>
    public class AnnotationsLabelOptions : BaseObject
    {
        /// <summary>
        /// Cache of the exported options. The first ToHashtable call that finds anything to export
        /// fills it. While it is empty, every call rebuilds it.
        /// </summary>
        private Hashtable h = new Hashtable();
        public AnnotationsLabelOptions()
        {
            // Each statement assigns one value to both the property and its default twin.
            // Reference-typed defaults start as the very same object as their twin.
            Accessibility = Accessibility_DefaultValue = new AnnotationsLabelOptionsAccessibility();
            Align = Align_DefaultValue = AnnotationsLabelOptionsAlign.Center;
            AllowOverlap = AllowOverlap_DefaultValue = (Boolean?)false;
            BackgroundColor = BackgroundColor_DefaultValue = (String)"rgba(0, 0, 0, 0.75)";
            BorderColor = BorderColor_DefaultValue = (String)"#000000";
            BorderRadius = BorderRadius_DefaultValue = (Double?)3;
            BorderWidth = BorderWidth_DefaultValue = (Double?)1;
            ClassName = ClassName_DefaultValue = (String)"highcharts-no-tooltip";
            Crop = Crop_DefaultValue = (Boolean?)false;
            // Distance starts as null, so assigning any number to it gets it exported.
            Distance = Distance_DefaultValue = default(Double?);
            Format = Format_DefaultValue = (String)"";
            Formatter = Formatter_DefaultValue = (String)"";
            IncludeInDataExport = IncludeInDataExport_DefaultValue = (Boolean?)true;
            Overflow = Overflow_DefaultValue = AnnotationsLabelOptionsOverflow.Justify;
            Padding = Padding_DefaultValue = (Double?)5;
            // Shadow and ShadowBool both export under the "shadow" key; ToHashtable adds Shadow
            // first.
            Shadow = Shadow_DefaultValue = new Shadow();
            ShadowBool = ShadowBool_DefaultValue = (Boolean?)false;
            Shape = Shape_DefaultValue = (String)"callout";
            // Style and its default twin start as the same empty table. Entries added in place to
            // this instance are exported, and so is any other assigned Hashtable, even empty.
            Style = Style_DefaultValue = new Hashtable();
            Text = Text_DefaultValue = (String)"";
            UseHTML = UseHTML_DefaultValue = (Boolean?)false;
            VerticalAlign = VerticalAlign_DefaultValue = AnnotationsLabelOptionsVerticalAlign.Bottom;
            X = X_DefaultValue = (Double?)0;
            Y = Y_DefaultValue = (Double?)-16;
            
            // Extra keys merged into the export after the built-in options.
            CustomFields = new Hashtable();
        }
        
        public AnnotationsLabelOptionsAccessibility Accessibility { get; set; }
        private AnnotationsLabelOptionsAccessibility Accessibility_DefaultValue { get; set; }
        
        /// <summary>
        /// Alignment for a label relative to the plotting area
        /// 
        /// Since: 1.1.3
        /// 
        /// Accepted values: "left", "center", "right"
        /// </summary>
        public AnnotationsLabelOptionsAlign Align { get; set; }
        private AnnotationsLabelOptionsAlign Align_DefaultValue { get; set; }
        
        /// <summary>
        /// Whether to allow the annotation's labels to overlap.  To make the  labels less sensitive for overlapping, the can be set to  0, causing the labels to overlap.
        /// 
        /// Since: 1.3.0
        /// </summary>
        public Boolean? AllowOverlap { get; set; }
        private Boolean? AllowOverlap_DefaultValue { get; set; }
        
        /// <summary>
        /// Background color or gradient for the annotation's label.
        /// 
        /// Since: 1.1.3
        /// </summary>
        public String BackgroundColor { get; set; }
        private String BackgroundColor_DefaultValue { get; set; }
        
        /// <summary>
        /// Set a border to the label
        /// 
        /// Since: 1.1.3
        /// </summary>
        public String BorderColor { get; set; }
        private String BorderColor_DefaultValue { get; set; }
        
        /// <summary>
        /// Border radius in pixels.
        /// 
        /// Since: 1.1.3
        /// </summary>
        public Double? BorderRadius { get; set; }
        private Double? BorderRadius_DefaultValue { get; set; }
        
        /// <summary>
        /// Border width in pixels.
        /// 
        /// Since: 1.1.3
        /// </summary>
        public Double? BorderWidth { get; set; }
        private Double? BorderWidth_DefaultValue { get; set; }
        
        /// <summary>
        /// A class name for styling by CSS.
        /// 
        /// Since: 6.0.0
        /// </summary>
        public String ClassName { get; set; }
        private String ClassName_DefaultValue { get; set; }
        
        /// <summary>
        /// Whether to hide the annotation's label that is outside the plot area.
        /// 
        /// Since: 3.0.10
        /// </summary>
        public Boolean? Crop { get; set; }
        private Boolean? Crop_DefaultValue { get; set; }
        
        /// <summary>
        /// The relative position of the annotation's label relative to the option's  point.  
        /// 
        /// Since: 1.1.3
        /// </summary>
        public Double? Distance { get; set; }
        private Double? Distance_DefaultValue { get; set; }
        
        /// <summary>
        /// A [format](https://www.highcharts.com/docs/chart-concepts/labels-and-string-formatting)  string for the data label.
        /// 
        /// Since: 4.0.7
        /// </summary>
        public String Format { get; set; }
        private String Format_DefaultValue { get; set; }
        
        /// <summary>
        /// Callback JavaScript function to  [format](https://www.highcharts.com/docs/chart-concepts/labels-and-string-formatting)  the data label. Note that if a `format` is defined, the format takes precedence and the formatter is ignored. 
        /// 
        /// Since: 4.0.7
        /// 
        /// Context:this.point.
        /// 
        /// (Javascript code)
        /// </summary>
        public String Formatter { get; set; }
        private String Formatter_DefaultValue { get; set; }
        
        /// <summary>
        /// Whether to include annotation's label in the data export.
        /// 
        /// Since: 6.1.0
        /// </summary>
        public Boolean? IncludeInDataExport { get; set; }
        private Boolean? IncludeInDataExport_DefaultValue { get; set; }
        
        /// <summary>
        /// How to handle the annotation's label that flow outside the plot area. The  Defaults to `"justify"`, where the label is moved inside the plot  area. When `false`, the label is hidden when it flows outside the plot.
        /// 
        /// Since: 3.0.3
        /// 
        /// Accepted values: "allow", "justify"
        /// </summary>
        public AnnotationsLabelOptionsOverflow Overflow { get; set; }
        private AnnotationsLabelOptionsOverflow Overflow_DefaultValue { get; set; }
        
        /// <summary>
        /// The padding of the annotation's label.
        /// 
        /// Since: 1.1.3
        /// </summary>
        public Double? Padding { get; set; }
        private Double? Padding_DefaultValue { get; set; }
        
        /// <summary>
        /// A shadow for annotation's label.
        /// 
        /// Since: 1.1.3
        /// </summary>
        public Shadow Shadow { get; set; }
        private Shadow Shadow_DefaultValue { get; set; }
        
        /// <summary>
        /// Show shadow for the annotation's label.
        /// 
        /// Since: 1.1.3
        /// </summary>
        public Boolean? ShadowBool { get; set; }
        private Boolean? ShadowBool_DefaultValue { get; set; }
        
        /// <summary>
        /// The shape for annotation's label.
        /// 
        /// Since: 1.1.3
        /// </summary>
        public String Shape { get; set; }
        private String Shape_DefaultValue { get; set; }
        
        /// <summary>
        /// DEPRECATED. CSS styles for the annotation's label.
        /// </summary>
        public Hashtable Style { get; set; }
        private Hashtable Style_DefaultValue { get; set; }
        
        /// <summary>
        /// A text for annotation's label.
        /// 
        /// Since: 1.1.3
        /// </summary>
        public String Text { get; set; }
        private String Text_DefaultValue { get; set; }
        
        /// <summary>
        /// Equals to [useHTML](https://api.highcharts.com/highcharts/chart.useHTML) chart option.  Defaults to `false`.
        /// 
        /// Since: 3.0.5
        /// </summary>
        public Boolean? UseHTML { get; set; }
        private Boolean? UseHTML_DefaultValue { get; set; }
        
        /// <summary>
        /// Alignment for the label relative to the plotting area.
        /// 
        /// Since: 1.1.3
        /// 
        /// Accepted values: "top", "middle", "bottom"
        /// </summary>
        public AnnotationsLabelOptionsVerticalAlign VerticalAlign { get; set; }
        private AnnotationsLabelOptionsVerticalAlign VerticalAlign_DefaultValue { get; set; }
        
        /// <summary>
        /// Horizontal pixel offset from the  [point.x](https://api.highcharts.com/class-reference/Highcharts.Point#x)  coordinate.
        /// 
        /// Since: 1.1.3
        /// </summary>
        public Double? X { get; set; }
        private Double? X_DefaultValue { get; set; }
        
        /// <summary>
        /// Vertical pixel offset from the  [point.y](https://api.highcharts.com/class-reference/Highcharts.Point#y)  coordinate.
        /// 
        /// Since: 1.1.3
        /// </summary>
        public Double? Y { get; set; }
        private Double? Y_DefaultValue { get; set; }
        
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// Builds the option table sent to the client chart. Once the cache holds anything, it is
        /// returned as is, so property changes made after a non-empty export are not read. Nullable
        /// comparisons treat null as its own value: setting BorderRadius to null exports
        /// "borderRadius" with a null value.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty cache means nothing has been exported yet, or nothing differed, so the
            // table is built again from the properties.
            if (h.Count > 0)
            {
                return h;
            }

            // The nested accessibility table is added only when it has entries of its own.
            if (Accessibility.IsDirty(highcharts))
            {
                h.Add("accessibility", Accessibility.ToHashtable(highcharts));
            }
            if (Align != Align_DefaultValue)
            {
                // Enum options go out as their member name passed through FirstCharacterToLower,
                // not as the underlying number.
                h.Add("align", highcharts.FirstCharacterToLower(Align.ToString()));
            }
            if (AllowOverlap != AllowOverlap_DefaultValue)
            {
                h.Add("allowOverlap", AllowOverlap);
            }
            if (BackgroundColor != BackgroundColor_DefaultValue)
            {
                h.Add("backgroundColor", BackgroundColor);
            }
            if (BorderColor != BorderColor_DefaultValue)
            {
                h.Add("borderColor", BorderColor);
            }
            if (BorderRadius != BorderRadius_DefaultValue)
            {
                h.Add("borderRadius", BorderRadius);
            }
            if (BorderWidth != BorderWidth_DefaultValue)
            {
                h.Add("borderWidth", BorderWidth);
            }
            if (ClassName != ClassName_DefaultValue)
            {
                h.Add("className", ClassName);
            }
            if (Crop != Crop_DefaultValue)
            {
                h.Add("crop", Crop);
            }
            if (Distance != Distance_DefaultValue)
            {
                h.Add("distance", Distance);
            }
            if (Format != Format_DefaultValue)
            {
                h.Add("format", Format);
            }
            if (Formatter != Formatter_DefaultValue)
            {
                h.Add("formatter", Formatter);
                // Besides the plain entry, the formatter text is also passed to AddFunction under
                // the same "formatter" key.
                highcharts.AddFunction("formatter", Formatter);
            }
            if (IncludeInDataExport != IncludeInDataExport_DefaultValue)
            {
                h.Add("includeInDataExport", IncludeInDataExport);
            }
            if (Overflow != Overflow_DefaultValue)
            {
                h.Add("overflow", highcharts.FirstCharacterToLower(Overflow.ToString()));
            }
            if (Padding != Padding_DefaultValue)
            {
                h.Add("padding", Padding);
            }
            // If Shadow has entries and ShadowBool also differs from false, the ShadowBool step
            // below replaces the Shadow entry.
            if (Shadow.IsDirty(highcharts))
            {
                h.Add("shadow", Shadow.ToHashtable(highcharts));
            }
            if (ShadowBool != ShadowBool_DefaultValue)
            {
                h["shadow"] = ShadowBool;
            }
            if (Shape != Shape_DefaultValue)
            {
                h.Add("shape", Shape);
            }
            // A new table, or entries added to the default one, is exported.
            if (Style != Style_DefaultValue || Style.Count > 0)
            {
                h.Add("style", Style);
            }
            if (Text != Text_DefaultValue)
            {
                h.Add("text", Text);
            }
            if (UseHTML != UseHTML_DefaultValue)
            {
                h.Add("useHTML", UseHTML);
            }
            if (VerticalAlign != VerticalAlign_DefaultValue)
            {
                h.Add("verticalAlign", highcharts.FirstCharacterToLower(VerticalAlign.ToString()));
            }
            if (X != X_DefaultValue)
            {
                h.Add("x", X);
            }
            if (Y != Y_DefaultValue)
            {
                h.Add("y", Y);
            }
            // A custom key that matches an already exported built-in option is skipped, so the
            // built-in value wins. Keys of options still at their default can be supplied this
            // way.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }
        
        /// <summary>
        /// Serializes only the cached table and never builds it. Unless ToHashtable or IsDirty has
        /// already produced entries, the result is an empty string, not "{}".
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }
        
        /// <summary>
        /// Goes through ToHashtable, so besides answering it also fills the cache that ToJSON
        /// reads.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
