using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for the series data labels, appearing next to each data
    /// point.
    /// </summary>
    public class PlotOptionsAreaDataLabels : BaseObject
    {
        /// <summary>
        /// Cache of the option table; the first non-empty build is returned for every later call.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Default is the enum value with underlying number 1; only other members are emitted,
        /// lower-camel-cased from the member name.
        /// </summary>
        public PlotOptionsAreaDataLabelsAlign Align { get; set; }
        private PlotOptionsAreaDataLabelsAlign Align_DefaultValue { get; set; }

        /// <summary>
        /// Whether to allow data labels to overlap. To make the labels less sensitive
        /// for overlapping, the [dataLabels.padding](#plotOptions.series.dataLabels.padding)
        /// can be set to 0.
        /// </summary>
        public Nullable<bool> AllowOverlap { get; set; }
        private Nullable<bool> AllowOverlap_DefaultValue { get; set; }

        /// <summary>
        /// Animation configuration for chart data label animation.
        /// </summary>
        public Animation Animation { get; set; }
        private Animation Animation_DefaultValue { get; set; }

        /// <summary>
        /// Animation configuration for chart data label animation.
        /// </summary>
        public Nullable<bool> AnimationBool { get; set; }
        private Nullable<bool> AnimationBool_DefaultValue { get; set; }

        /// <summary>
        /// The background color or gradient for the data label.
        /// </summary>
        public string BackgroundColor { get; set; }
        private string BackgroundColor_DefaultValue { get; set; }

        /// <summary>
        /// The border color for the data label.
        /// </summary>
        public string BorderColor { get; set; }
        private string BorderColor_DefaultValue { get; set; }

        /// <summary>
        /// The border radius in pixels for the data label.
        /// </summary>
        public Nullable<double> BorderRadius { get; set; }
        private Nullable<double> BorderRadius_DefaultValue { get; set; }

        /// <summary>
        /// The border width in pixels for the data label.
        /// </summary>
        public Nullable<double> BorderWidth { get; set; }
        private Nullable<double> BorderWidth_DefaultValue { get; set; }

        /// <summary>
        /// A class name for the data labels for styling by CSS.
        /// </summary>
        public string ClassName { get; set; }
        private string ClassName_DefaultValue { get; set; }

        /// <summary>
        /// Text color for the data labels. Defaults to `undefined`, which is the same
        /// color as the series for bar-type series and `contrast` for most
        /// chart types.
        /// </summary>
        public string Color { get; set; }
        private string Color_DefaultValue { get; set; }

        /// <summary>
        /// 'Whether to hide data labels that are outside the plot area.
        /// By default, the data label is
        /// moved inside the plot area according to the overflow option.'
        /// Defaults to True.
        /// </summary>
        public Nullable<bool> Crop { get; set; }
        private Nullable<bool> Crop_DefaultValue { get; set; }

        /// <summary>
        /// Whether to defer displaying the data labels until the initial series
        /// animation has finished.
        /// </summary>
        public Nullable<bool> Defer { get; set; }
        private Nullable<bool> Defer_DefaultValue { get; set; }

        /// <summary>
        /// Enable or disable the data labels.
        /// </summary>
        public Nullable<bool> Enabled { get; set; }
        private Nullable<bool> Enabled_DefaultValue { get; set; }

        /// <summary>
        /// A defined filter that a point has to pass in order to get a data label,
        /// given that dataLabels - enabled is set to `true`. The filter options have
        /// a property - operator which can be defined with `>`, `<`, `>=`, `<=`, `==` and `===`.
        /// For the point to show its data label it has to pass the filter, i.e. the property's
        /// value must be `true` when the condition is applied to that property.
        /// </summary>
        public PlotOptionsAreaDataLabelsFilter Filter { get; set; }
        private PlotOptionsAreaDataLabelsFilter Filter_DefaultValue { get; set; }

        /// <summary>
        /// 'A format string
        /// that
        /// enables config for series labels.
        /// The format is a handlebars template.
        /// Defaults to point.value.'
        /// </summary>
        public string Format { get; set; }
        private string Format_DefaultValue { get; set; }

        /// <summary>
        /// 'Callback JavaScript function to render the
        /// data label.'
        /// </summary>
        public string Formatter { get; set; }
        private string Formatter_DefaultValue { get; set; }

        /// <summary>
        /// When either the `borderWidth` or the `backgroundColor` is set, this
        /// option sets whether to try to prevent the data label from overlapping
        /// the data point itself.
        /// </summary>
        public Nullable<bool> Inside { get; set; }
        private Nullable<bool> Inside_DefaultValue { get; set; }

        /// <summary>
        /// Format for points with the value of null. Works analogously to format.
        /// `nullFormat` can be applied only to series which support displaying null
        /// points.
        /// </summary>
        public string NullFormat { get; set; }
        private string NullFormat_DefaultValue { get; set; }

        /// <summary>
        /// Format for points with the value of null. Works analogously to format.
        /// `nullFormat` can be applied only to series which support displaying null
        /// points.
        /// </summary>
        public Nullable<bool> NullFormatBool { get; set; }
        private Nullable<bool> NullFormatBool_DefaultValue { get; set; }

        /// <summary>
        /// Format for points with the value of null. Works analogously to format.
        /// `nullFormat` can be applied only to series which supports displaying null
        /// points.
        /// </summary>
        public string NullFormatter { get; set; }
        private string NullFormatter_DefaultValue { get; set; }

        /// <summary>
        /// How to handle data labels that flow outside the plot area. The default is
        /// `"justify"`, which aligns them inside the plot area. For columns and
        /// bars, this means it will be moved inside the bar. To display data labels
        /// outside the plot area, set `crop` to `false` and `overflow` to `"none"`.
        /// </summary>
        public PlotOptionsAreaDataLabelsOverflow Overflow { get; set; }
        private PlotOptionsAreaDataLabelsOverflow Overflow_DefaultValue { get; set; }

        /// <summary>
        /// When either the `borderWidth` or the `backgroundColor` is set, this is the
        /// padding within the box.
        /// </summary>
        public Nullable<double> Padding { get; set; }
        private Nullable<double> Padding_DefaultValue { get; set; }

        /// <summary>
        /// The position of the data label relative to the plot area.
        /// </summary>
        public PlotOptionsAreaDataLabelsPosition Position { get; set; }
        private PlotOptionsAreaDataLabelsPosition Position_DefaultValue { get; set; }

        /// <summary>
        /// Text rotation in degrees.
        /// </summary>
        public Nullable<double> Rotation { get; set; }
        private Nullable<double> Rotation_DefaultValue { get; set; }

        /// <summary>
        /// The shadow of the box.
        /// </summary>
        public Shadow Shadow { get; set; }
        private Shadow Shadow_DefaultValue { get; set; }

        /// <summary>
        /// The shadow of the box.
        /// </summary>
        public Nullable<bool> ShadowBool { get; set; }
        private Nullable<bool> ShadowBool_DefaultValue { get; set; }

        /// <summary>
        /// The name of a symbol to use for the border around the label.
        /// </summary>
        public string Shape { get; set; }
        private string Shape_DefaultValue { get; set; }

        /// <summary>
        /// Styles for the label. The `textOutline` option is by default set to `1px
        /// contrast` for all data label types in order to get fair contrast to the
        /// graph of the data points. Since the default `color` is the same as the
        /// series color, this ensures contrast on all data label types, but to
        /// override this in specific cases, the `textOutline` property can be set to
        /// `none`. In styled mode, the data labels can be styled with the `.highcharts-data-label-box`
        /// and `.highcharts-data-label` class names.
        /// </summary>
        public Hashtable Style { get; set; }
        private Hashtable Style_DefaultValue { get; set; }

        /// <summary>
        /// Options for a label text which should follow marker's shape.
        /// Border and background are disabled for a label that follows
        /// a path.
        /// **Note:** Only SVG-based renderer supports this feature.
        /// Content can be rotated when setting
        /// rotation to 0.
        /// </summary>
        public PlotOptionsAreaDataLabelsTextPath TextPath { get; set; }
        private PlotOptionsAreaDataLabelsTextPath TextPath_DefaultValue { get; set; }

        /// <summary>
        /// Use HTML to render the contents of the data labels.
        /// </summary>
        public Nullable<bool> UseHTML { get; set; }
        private Nullable<bool> UseHTML_DefaultValue { get; set; }

        public PlotOptionsAreaDataLabelsVerticalAlign VerticalAlign { get; set; }
        private PlotOptionsAreaDataLabelsVerticalAlign VerticalAlign_DefaultValue { get; set; }

        /// <summary>
        /// The x position offset of the label relative to
        /// the point.
        /// </summary>
        public Nullable<double> X { get; set; }
        private Nullable<double> X_DefaultValue { get; set; }

        /// <summary>
        /// The y position offset of the label relative to
        /// the point.
        /// </summary>
        public Nullable<double> Y { get; set; }
        private Nullable<double> Y_DefaultValue { get; set; }

        /// <summary>
        /// The Z index of the data labels group.
        /// </summary>
        public Nullable<double> ZIndex { get; set; }
        private Nullable<double> ZIndex_DefaultValue { get; set; }

        /// <summary>
        /// The collection holding all custom object properties representing features
        /// not included in Highcharts API.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Init method setting default values
        /// </summary>
        public PlotOptionsAreaDataLabels()
        {
            // Enum defaults are set from their underlying integers, so reordering or renumbering
            // enum members changes which value counts as default.
            int tmp_int = 1;
            PlotOptionsAreaDataLabelsAlign tmp_Align;
            tmp_Align = (PlotOptionsAreaDataLabelsAlign)tmp_int;
            this.Align_DefaultValue = (PlotOptionsAreaDataLabelsAlign)tmp_int;
            this.Align = tmp_Align;
            Nullable<bool> tmp_Boolean;
            tmp_Boolean = false;
            this.AllowOverlap_DefaultValue = tmp_Boolean;
            this.AllowOverlap = tmp_Boolean;
            // Animation and AnimationBool both map to the "animation" key; see the check on
            // AnimationBool.
            this.Animation = this.Animation_DefaultValue = new Animation();
            tmp_Boolean = null;
            this.AnimationBool_DefaultValue = tmp_Boolean;
            this.AnimationBool = tmp_Boolean;
            String tmp_String;
            this.BackgroundColor_DefaultValue = tmp_String = "";
            this.BackgroundColor = tmp_String;
            this.BorderColor_DefaultValue = tmp_String = "";
            this.BorderColor = tmp_String;
            Nullable<double> tmp_Double;
            // Numeric defaults of 0 mean an explicit 0 is never sent, while null differs from 0
            // and is sent as null.
            tmp_Double = 0;
            this.BorderRadius_DefaultValue = tmp_Double;
            this.BorderRadius = tmp_Double;
            tmp_Double = 0;
            this.BorderWidth_DefaultValue = tmp_Double;
            this.BorderWidth = tmp_Double;
            this.ClassName_DefaultValue = tmp_String = "";
            this.ClassName = tmp_String;
            this.Color_DefaultValue = tmp_String = "";
            this.Color = tmp_String;
            tmp_Boolean = true;
            this.Crop_DefaultValue = tmp_Boolean;
            this.Crop = tmp_Boolean;
            tmp_Boolean = true;
            this.Defer_DefaultValue = tmp_Boolean;
            this.Defer = tmp_Boolean;
            tmp_Boolean = false;
            this.Enabled_DefaultValue = tmp_Boolean;
            this.Enabled = tmp_Boolean;
            this.Filter = this.Filter_DefaultValue = new PlotOptionsAreaDataLabelsFilter();
            // Format defaults to the literal "point.value"; that exact string is treated as unset
            // and not emitted.
            this.Format_DefaultValue = tmp_String = "point.value";
            this.Format = tmp_String;
            this.Formatter_DefaultValue = tmp_String = "";
            this.Formatter = tmp_String;
            tmp_Boolean = null;
            this.Inside_DefaultValue = tmp_Boolean;
            this.Inside = tmp_Boolean;
            this.NullFormat_DefaultValue = tmp_String = "";
            this.NullFormat = tmp_String;
            tmp_Boolean = null;
            this.NullFormatBool_DefaultValue = tmp_Boolean;
            this.NullFormatBool = tmp_Boolean;
            this.NullFormatter_DefaultValue = tmp_String = "";
            this.NullFormatter = tmp_String;
            // Overflow and Position default to the enum member with underlying value 0.
            int tmp_PlotOptionsAreaDataLabelsOverflow = 0;
            PlotOptionsAreaDataLabelsOverflow tmp_PlotOptionsAreaDataLabelsOverflow_1;
            tmp_PlotOptionsAreaDataLabelsOverflow_1 = (PlotOptionsAreaDataLabelsOverflow)tmp_PlotOptionsAreaDataLabelsOverflow;
            this.Overflow_DefaultValue = (PlotOptionsAreaDataLabelsOverflow)tmp_PlotOptionsAreaDataLabelsOverflow;
            this.Overflow = tmp_PlotOptionsAreaDataLabelsOverflow_1;
            tmp_Double = 5;
            this.Padding_DefaultValue = tmp_Double;
            this.Padding = tmp_Double;
            int tmp_PlotOptionsAreaDataLabelsPosition = 0;
            PlotOptionsAreaDataLabelsPosition tmp_PlotOptionsAreaDataLabelsPosition_1;
            tmp_PlotOptionsAreaDataLabelsPosition_1 = (PlotOptionsAreaDataLabelsPosition)tmp_PlotOptionsAreaDataLabelsPosition;
            this.Position_DefaultValue = (PlotOptionsAreaDataLabelsPosition)tmp_PlotOptionsAreaDataLabelsPosition;
            this.Position = tmp_PlotOptionsAreaDataLabelsPosition_1;
            tmp_Double = 0;
            this.Rotation_DefaultValue = tmp_Double;
            this.Rotation = tmp_Double;
            this.Shadow = this.Shadow_DefaultValue = new Shadow();
            tmp_Boolean = false;
            this.ShadowBool_DefaultValue = tmp_Boolean;
            this.ShadowBool = tmp_Boolean;
            this.Shape_DefaultValue = tmp_String = "square";
            this.Shape = tmp_String;
            // Style default is an empty Hashtable; adding entries to this same table counts as a
            // change, and so does assigning a new Hashtable.
            this.Style = this.Style_DefaultValue = new Hashtable();
            this.TextPath = this.TextPath_DefaultValue = new PlotOptionsAreaDataLabelsTextPath();
            tmp_Boolean = false;
            this.UseHTML_DefaultValue = tmp_Boolean;
            this.UseHTML = tmp_Boolean;
            // VerticalAlign default is the enum member with underlying value 2.
            int tmp_PlotOptionsAreaDataLabelsVerticalAlign = 2;
            PlotOptionsAreaDataLabelsVerticalAlign tmp_PlotOptionsAreaDataLabelsVerticalAlign_1;
            tmp_PlotOptionsAreaDataLabelsVerticalAlign_1 = (PlotOptionsAreaDataLabelsVerticalAlign)tmp_PlotOptionsAreaDataLabelsVerticalAlign;
            this.VerticalAlign_DefaultValue = (PlotOptionsAreaDataLabelsVerticalAlign)tmp_PlotOptionsAreaDataLabelsVerticalAlign;
            this.VerticalAlign = tmp_PlotOptionsAreaDataLabelsVerticalAlign_1;
            tmp_Double = 0;
            this.X_DefaultValue = tmp_Double;
            this.X = tmp_Double;
            tmp_Double = 0;
            this.Y_DefaultValue = tmp_Double;
            this.Y = tmp_Double;
            // ZIndex defaults to 6, so only other values are emitted.
            tmp_Double = 6;
            this.ZIndex_DefaultValue = tmp_Double;
            this.ZIndex = tmp_Double;
            this.CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (this.Align != this.Align_DefaultValue)
            {
                // Enum values are sent as their member name with the first letter lowered, e.g. a
                // member Right becomes "right".
                this.h.Add("align", highcharts.FirstCharacterToLower(this.Align.ToString()));
            }

            if (this.AllowOverlap != this.AllowOverlap_DefaultValue)
            {
                this.h.Add("allowOverlap", this.AllowOverlap);
            }

            if (this.Animation.IsDirty(highcharts))
            {
                this.h.Add("animation", this.Animation.ToHashtable(highcharts));
            }

            // Shares the "animation" key with the Animation object; if both differ from their
            // defaults, this one replaces it.
            if (this.AnimationBool != this.AnimationBool_DefaultValue)
            {
                this.h["animation"] = this.AnimationBool;
            }

            if (this.BackgroundColor != this.BackgroundColor_DefaultValue)
            {
                this.h.Add("backgroundColor", this.BackgroundColor);
            }

            if (this.BorderColor != this.BorderColor_DefaultValue)
            {
                this.h.Add("borderColor", this.BorderColor);
            }

            // Nullable double comparison: 0 equals the default and is omitted, while any other
            // value or null is sent.
            if (this.BorderRadius != this.BorderRadius_DefaultValue)
            {
                this.h.Add("borderRadius", this.BorderRadius);
            }

            if (this.BorderWidth != this.BorderWidth_DefaultValue)
            {
                this.h.Add("borderWidth", this.BorderWidth);
            }

            if (this.ClassName != this.ClassName_DefaultValue)
            {
                this.h.Add("className", this.ClassName);
            }

            if (this.Color != this.Color_DefaultValue)
            {
                this.h.Add("color", this.Color);
            }

            if (this.Crop != this.Crop_DefaultValue)
            {
                this.h.Add("crop", this.Crop);
            }

            if (this.Defer != this.Defer_DefaultValue)
            {
                this.h.Add("defer", this.Defer);
            }

            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }

            if (this.Filter.IsDirty(highcharts))
            {
                this.h.Add("filter", this.Filter.ToHashtable(highcharts));
            }

            if (this.Format != this.Format_DefaultValue)
            {
                this.h.Add("format", this.Format);
            }

            // Formatter text is also registered through AddFunction under the key "formatter" so
            // it can be handled as script when rendered.
            if (this.Formatter != this.Formatter_DefaultValue)
            {
                this.h.Add("formatter", this.Formatter);
                highcharts.AddFunction("formatter", this.Formatter);
            }

            if (this.Inside != this.Inside_DefaultValue)
            {
                this.h.Add("inside", this.Inside);
            }

            if (this.NullFormat != this.NullFormat_DefaultValue)
            {
                this.h.Add("nullFormat", this.NullFormat);
            }

            // Shares "nullFormat" with NullFormat; setting both a non-empty string and a bool
            // makes the bool replace the string.
            if (this.NullFormatBool != this.NullFormatBool_DefaultValue)
            {
                this.h["nullFormat"] = this.NullFormatBool;
            }

            if (this.NullFormatter != this.NullFormatter_DefaultValue)
            {
                this.h.Add("nullFormatter", this.NullFormatter);
                highcharts.AddFunction("nullFormatter", this.NullFormatter);
            }

            if (this.Overflow != this.Overflow_DefaultValue)
            {
                this.h.Add("overflow", highcharts.FirstCharacterToLower(this.Overflow.ToString()));
            }

            if (this.Padding != this.Padding_DefaultValue)
            {
                this.h.Add("padding", this.Padding);
            }

            if (this.Position != this.Position_DefaultValue)
            {
                this.h.Add("position", highcharts.FirstCharacterToLower(this.Position.ToString()));
            }

            if (this.Rotation != this.Rotation_DefaultValue)
            {
                this.h.Add("rotation", this.Rotation);
            }

            if (this.Shadow.IsDirty(highcharts))
            {
                this.h.Add("shadow", this.Shadow.ToHashtable(highcharts));
            }

            // Shares "shadow" with the Shadow object; a changed ShadowBool replaces a dirty
            // Shadow.
            if (this.ShadowBool != this.ShadowBool_DefaultValue)
            {
                this.h["shadow"] = this.ShadowBool;
            }

            if (this.Shape != this.Shape_DefaultValue)
            {
                this.h.Add("shape", this.Shape);
            }

            // True when Style was replaced with another Hashtable, even one with identical
            // contents, or when it has entries.
            if (this.Style != this.Style_DefaultValue || this.Style.Count > 0)
            {
                this.h.Add("style", this.Style);
            }

            if (this.TextPath.IsDirty(highcharts))
            {
                this.h.Add("textPath", this.TextPath.ToHashtable(highcharts));
            }

            if (this.UseHTML != this.UseHTML_DefaultValue)
            {
                this.h.Add("useHTML", this.UseHTML);
            }

            if (this.VerticalAlign != this.VerticalAlign_DefaultValue)
            {
                this.h.Add("verticalAlign", highcharts.FirstCharacterToLower(this.VerticalAlign.ToString()));
            }

            if (this.X != this.X_DefaultValue)
            {
                this.h.Add("x", this.X);
            }

            if (this.Y != this.Y_DefaultValue)
            {
                this.h.Add("y", this.Y);
            }

            if (this.ZIndex != this.ZIndex_DefaultValue)
            {
                this.h.Add("zIndex", this.ZIndex);
            }

            // Custom keys are added last and skipped when a typed option already used the same
            // key.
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
        /// Returns "" unless the cache was already filled with at least one entry.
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
        /// Fills the cache as a side effect; later property changes are ignored once it is
        /// non-empty.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
