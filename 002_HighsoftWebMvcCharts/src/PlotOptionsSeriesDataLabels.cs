using System;
using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Data label options for a series. Each member is emitted only when it differs from its
    /// constructor value. Nested option objects are emitted only when their own tables are
    /// non-empty. Custom fields fill in any keys not already used.
    /// </summary>
    public class PlotOptionsSeriesDataLabels : BaseObject
    {
        /// <summary>
        /// The alignment of the data label compared to the point. If `right`, the right
        /// side of the label should be touching the point. For points with an extent,
        /// like columns, the alignments also dictates how to align it inside the box,
        /// as given with the [inside](#plotOptions.column.dataLabels.inside) option. Can
        /// be one of `left`, `center` or `right`.
        /// </summary>
        public PlotOptionsSeriesDataLabelsAlign Align { get; set; }
        private PlotOptionsSeriesDataLabelsAlign Align_DefaultValue { get; set; }

        /// <summary>
        /// Whether to allow data labels to overlap. To make the labels less sensitive for
        /// overlapping, the [dataLabels.padding](#plotOptions.series.dataLabels.padding)
        /// can be set to 0.
        /// </summary>
        public Boolean? AllowOverlap { get; set; }
        private Boolean? AllowOverlap_DefaultValue { get; set; }


        /// <summary>
        /// The animation configuration for the data label when showing up and disappearing after
        /// initial animation or while hiding or showing the series. When `defer`
        /// is enabled, the overflow is hidden during animation which can be prevented in
        /// overflow option. In addition to typical animation config options, it has a
        /// `defer` option which allows data labels of the series to be faded in after
        /// another series with larger [animation.defer](#plotOptions.series.animation.defer)
        /// is done. When defer is invalid, false or 0, no timeout is added and animation
        /// happens simultaneously.
        /// </summary>
        public Animation Animation { get; set; }
        private Animation Animation_DefaultValue { get; set; }

        /// <summary>
        /// Writes the same "animation" key as Animation, but as a plain flag.
        /// </summary>
        public Boolean? AnimationBool { get; set; }
        private Boolean? AnimationBool_DefaultValue { get; set; }

        /// <summary>
        /// The background color or gradient for the data label.
        /// </summary>
        public String BackgroundColor { get; set; }
        private String BackgroundColor_DefaultValue { get; set; }

        /// <summary>
        /// The border color for the data label. Defaults to `undefined`.
        /// </summary>
        public String BorderColor { get; set; }
        private String BorderColor_DefaultValue { get; set; }

        /// <summary>
        /// The border radius in pixels for the data label.
        /// </summary>
        public Double? BorderRadius { get; set; }
        private Double? BorderRadius_DefaultValue { get; set; }

        /// <summary>
        /// The border width in pixels for the data label.
        /// </summary>
        public Double? BorderWidth { get; set; }
        private Double? BorderWidth_DefaultValue { get; set; }

        /// <summary>
        /// A class name for the data label. Particularly in styled mode, this can be used
        /// to give each series' or point's data label unique styling. In addition to this
        /// option, a default color class name is added so that we can give the labels a
        /// contrast text shadow.
        /// </summary>
        public String ClassName { get; set; }
        private String ClassName_DefaultValue { get; set; }

        /// <summary>
        /// A specific color for the data label. If not set, the data label will take the
        /// point color. For points or series with a color gradient or a pattern fill, the
        /// data label will take the color of the gradient or pattern at the mean value
        /// of the point.
        /// </summary>
        public String Color { get; set; }
        private String Color_DefaultValue { get; set; }

        /// <summary>
        /// Hide overlapping labels. Labels will not be displayed for columns wider than
        /// the column, bubbles smaller than the minimum radius, or pie slices smaller
        /// than one pixel. Affected types are `column`, `bubble` and `pie`.
        /// </summary>
        public Boolean? Crop { get; set; }
        private Boolean? Crop_DefaultValue { get; set; }

        /// <summary>
        /// Whether to defer displaying the data labels until the series has finished
        /// its initial animation.
        /// </summary>
        public Boolean? Defer { get; set; }
        private Boolean? Defer_DefaultValue { get; set; }

        /// <summary>
        /// Enable or disable the data labels.
        /// </summary>
        public Boolean? Enabled { get; set; }
        private Boolean? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// The filter for visible point data which the data labels are displayed for.
        /// The filter object is comparing the point properties to the defined value
        /// given in `filter.value` with one of three defined operators given by
        /// `filter.operator`.
        /// </summary>
        public PlotOptionsSeriesDataLabelsFilter Filter { get; set; }
        private PlotOptionsSeriesDataLabelsFilter Filter_DefaultValue { get; set; }

        /// <summary>
        /// A format string for the data label. Available variables are the same as for
        /// `formatter`.
        /// </summary>
        public String Format { get; set; }
        private String Format_DefaultValue { get; set; }

        /// <summary>
        /// Callback JavaScript function to format the data label. Note that if a `format`
        /// is defined, the format takes precedence and the formatter is ignored. Available
        /// data are:
        /// 
        /// 
        /// Property | Description
        /// -------- | -----------
        /// `this.percentage` | Stacked series and pies only. The point's percentage of the total.
        /// 
        /// `this.point` | The point object. The point name, if defined, is available through `this.point.name`.
        /// 
        /// `this.series` | The series object. The series name is available through `this.series.name`.
        /// 
        /// `this.total` | Stacked series only. The total value at this point's x value.
        /// 
        /// `this.x` | The x value.
        /// 
        /// `this.y` | The y value.
        /// </summary>
        public String Formatter { get; set; }
        private String Formatter_DefaultValue { get; set; }

        /// <summary>
        /// Whether to display the data label inside the bounds of the point. This option
        /// is deprecated since v9.3, [dataLabels.overflow](#plotOptions.series.dataLabels.overflow)
        /// replaces it and it improves data label visibility when bubbles are bigger than
        /// defined series.maxSize.
        /// </summary>
        public Boolean? Inside { get; set; }
        private Boolean? Inside_DefaultValue { get; set; }

        /// <summary>
        /// The text to display when the data point is `null`.
        /// </summary>
        public String NullFormat { get; set; }
        private String NullFormat_DefaultValue { get; set; }

        /// <summary>
        /// The text to display when the data point is `null`.
        /// </summary>
        public Boolean? NullFormatBool { get; set; }
        private Boolean? NullFormatBool_DefaultValue { get; set; }

        /// <summary>
        /// JavaScript callback function to format the data label when the data point is
        /// `null`. Return an empty string to disable the label for the `null` point.
        /// </summary>
        public String NullFormatter { get; set; }
        private String NullFormatter_DefaultValue { get; set; }

        /// <summary>
        /// How to handle data labels that flow outside the plot area. The default is `justify`,
        /// which aligns them inside the plotting area. `allow` lets them override the
        /// plot area and `none` hides them.
        /// 
        /// Can be one of `allow`, `justify` or `none`.
        /// </summary>
        public PlotOptionsSeriesDataLabelsOverflow Overflow { get; set; }
        private PlotOptionsSeriesDataLabelsOverflow Overflow_DefaultValue { get; set; }

        /// <summary>
        /// When either `overflow` or `crop` is set, this number defines how much padding
        /// is applied when testing if the label is within the plot area, and thereby
        /// whether to hide it or keep it visible.
        /// </summary>
        public Double? Padding { get; set; }
        private Double? Padding_DefaultValue { get; set; }

        /// <summary>
        /// Where to align the data label relative to the point.
        /// </summary>
        public PlotOptionsSeriesDataLabelsPosition Position { get; set; }
        private PlotOptionsSeriesDataLabelsPosition Position_DefaultValue { get; set; }

        /// <summary>
        /// Text rotation in degrees. Note that due to a more complex structure, backgrounds,
        /// borders and padding will be lost on a rotated data label.
        /// </summary>
        public Double? Rotation { get; set; }
        private Double? Rotation_DefaultValue { get; set; }

        /// <summary>
        /// The drop shadow of the data label.
        /// </summary>
        public Shadow Shadow { get; set; }
        private Shadow Shadow_DefaultValue { get; set; }

        /// <summary>
        /// Writes the same "shadow" key as Shadow, but as a flag.
        /// </summary>
        public Boolean? ShadowBool { get; set; }
        private Boolean? ShadowBool_DefaultValue { get; set; }

        /// <summary>
        /// Name of a symbol to draw behind the label.
        /// </summary>
        // Default result: square
        public String Shape { get; set; }
        private String Shape_DefaultValue { get; set; }

        /// <summary>
        /// Styles for the label. The default `color` setting is `"contrast"`, which
        /// is a pseudo color that Highcharts picks up and applies the maximum contrast
        /// to the underlying point item, for example the bar in a bar chart.
        /// 
        /// The `textOutline` is a pseudo property that applies an outline of the given
        /// width with the given color, which by default is the maximum contrast to
        /// the text. So a bright text color will result in a black text outline for
        /// maximum readability on a mixed background. In some cases, especially with
        /// grayscale text, the text outline doesn't work well, in which case it can be
        /// disabled by setting it to `"none"`. When `useHTML` is true, the
        /// `textOutline` will also be applied to HTML labels.
        /// </summary>
        public Hashtable Style { get; set; }
        private Hashtable Style_DefaultValue { get; set; }

        /// <summary>
        /// Options for a label text which should follow marker's shape. Border and
        /// background are disabled for a label that follows a path.
        /// 
        ///  **Note:** Only SVG-based renderer supports this option. Setting `useHTML`
        /// to true will disable this option.
        /// </summary>
        public PlotOptionsSeriesDataLabelsTextPath TextPath { get; set; }
        private PlotOptionsSeriesDataLabelsTextPath TextPath_DefaultValue { get; set; }

        /// <summary>
        /// Whether to use HTML to render the labels.
        /// </summary>
        public Boolean? UseHTML { get; set; }
        private Boolean? UseHTML_DefaultValue { get; set; }

        /// <summary>
        /// The vertical alignment of a data label. Can be one of `top`, `middle` or `bottom`.
        /// The default value depends on the data, for instance in a column chart, the
        /// label is above positive values and below negative values.
        /// 
        /// Can be one of `top`, `middle` or `bottom`.
        /// </summary>
        public PlotOptionsSeriesDataLabelsVerticalAlign VerticalAlign { get; set; }
        private PlotOptionsSeriesDataLabelsVerticalAlign VerticalAlign_DefaultValue { get; set; }

        /// <summary>
        /// The x position offset of the label relative to the point in pixels.
        /// </summary>
        public Double? X { get; set; }
        private Double? X_DefaultValue { get; set; }

        /// <summary>
        /// The y position offset of the label relative to the point in pixels.
        /// </summary>
        public Double? Y { get; set; }
        private Double? Y_DefaultValue { get; set; }

        /// <summary>
        /// The Z index of the data labels. The default Z index puts it above the series.
        /// Use a Z index of 2 to display it behind the series.
        /// </summary>
        public Double? ZIndex { get; set; }
        private Double? ZIndex_DefaultValue { get; set; }

        /// <summary>
        /// Cache of the built table. Once it holds any entry it is returned unchanged, so later
        /// property changes are not output.
        /// </summary>
        private Hashtable h = new Hashtable();

        public PlotOptionsSeriesDataLabels()
        {
            // Enum members are compared by value. Explicitly assigning Center, the default, emits
            // nothing.
            Align = Align_DefaultValue = PlotOptionsSeriesDataLabelsAlign.Center;
            AllowOverlap = AllowOverlap_DefaultValue = false;
            Animation = Animation_DefaultValue = new Animation();
            // AnimationBool defaults to null while ShadowBool defaults to false. So AnimationBool
            // = false is emitted, but ShadowBool = false is not.
            AnimationBool = AnimationBool_DefaultValue = null;
            BackgroundColor = BackgroundColor_DefaultValue = "";
            BorderColor = BorderColor_DefaultValue = "";
            // Numeric defaults are compared as Double?. For example, assigning 0.0 emits nothing,
            // assigning 1 emits 1, and assigning null emits a null value because null differs from
            // 0.
            BorderRadius = BorderRadius_DefaultValue = 0;
            BorderWidth = BorderWidth_DefaultValue = 0;
            ClassName = ClassName_DefaultValue = "";
            Color = Color_DefaultValue = "";
            Crop = Crop_DefaultValue = true;
            Defer = Defer_DefaultValue = true;
            // Enabled defaults to false, so only true or null is emitted.
            Enabled = Enabled_DefaultValue = false;
            Filter = Filter_DefaultValue = new PlotOptionsSeriesDataLabelsFilter();
            // Assigning "point.value" emits nothing. Assigning "" sends an empty format string.
            Format = Format_DefaultValue = "point.value";
            Formatter = Formatter_DefaultValue = "";
            Inside = Inside_DefaultValue = null;
            NullFormat = NullFormat_DefaultValue = "";
            NullFormatBool = NullFormatBool_DefaultValue = null;
            NullFormatter = NullFormatter_DefaultValue = "";
            Overflow = Overflow_DefaultValue = PlotOptionsSeriesDataLabelsOverflow.Justify;
            // With Padding at 5, assigning 5.0 is not emitted but 4 is.
            Padding = Padding_DefaultValue = 5;
            Position = Position_DefaultValue = PlotOptionsSeriesDataLabelsPosition.Center;
            Rotation = Rotation_DefaultValue = 0;
            Shadow = Shadow_DefaultValue = new Shadow();
            ShadowBool = ShadowBool_DefaultValue = false;
            Shape = Shape_DefaultValue = "square";
            // The default is a fresh empty table. Entries added to it, or a new table, are emitted.
            Style = Style_DefaultValue = new Hashtable();
            TextPath = TextPath_DefaultValue = new PlotOptionsSeriesDataLabelsTextPath();
            UseHTML = UseHTML_DefaultValue = false;
            VerticalAlign = VerticalAlign_DefaultValue = PlotOptionsSeriesDataLabelsVerticalAlign.Bottom;
            X = X_DefaultValue = 0;
            Y = Y_DefaultValue = 0;
            // With ZIndex at 6, only values other than 6 are written.
            ZIndex = ZIndex_DefaultValue = 6;
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (Align != Align_DefaultValue)
            {
                // Enum values are sent as their member name with the first letter lowered. For
                // example, Center becomes "center".
                h.Add("align", highcharts.FirstCharacterToLower(Align.ToString()));
            }
            if (AllowOverlap != AllowOverlap_DefaultValue)
            {
                h.Add("allowOverlap", AllowOverlap);
            }
            // Animation, Filter, Shadow and TextPath must not be null, because IsDirty is called
            // on each of them unconditionally.
            if (Animation.IsDirty(highcharts))
            {
                h.Add("animation", Animation.ToHashtable(highcharts));
            }
            // Animation and AnimationBool share the "animation" key. If Animation has changes and
            // AnimationBool is non-null, AnimationBool replaces the Animation table.
            if (AnimationBool != AnimationBool_DefaultValue)
            {
                h["animation"] = AnimationBool;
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
            if (Color != Color_DefaultValue)
            {
                h.Add("color", Color);
            }
            if (Crop != Crop_DefaultValue)
            {
                h.Add("crop", Crop);
            }
            if (Defer != Defer_DefaultValue)
            {
                h.Add("defer", Defer);
            }
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
            if (Filter.IsDirty(highcharts))
            {
                h.Add("filter", Filter.ToHashtable(highcharts));
            }
            if (Format != Format_DefaultValue)
            {
                h.Add("format", Format);
            }
            if (Formatter != Formatter_DefaultValue)
            {
                h.Add("formatter", Formatter);
                // Script source is stored under "formatter" and also registered through
                // highcharts.AddFunction under the same key.
                highcharts.AddFunction("formatter", Formatter);
            }
            if (Inside != Inside_DefaultValue)
            {
                h.Add("inside", Inside);
            }
            if (NullFormat != NullFormat_DefaultValue)
            {
                h.Add("nullFormat", NullFormat);
            }
            // NullFormat and NullFormatBool share the "nullFormat" key. If both are set to
            // non-default values, NullFormatBool replaces NullFormat.
            if (NullFormatBool != NullFormatBool_DefaultValue)
            {
                h["nullFormat"] = NullFormatBool;
            }
            if (NullFormatter != NullFormatter_DefaultValue)
            {
                h.Add("nullFormatter", NullFormatter);
                // Registered like formatter, keyed as "nullFormatter".
                highcharts.AddFunction("nullFormatter", NullFormatter);
            }
            if (Overflow != Overflow_DefaultValue)
            {
                h.Add("overflow", highcharts.FirstCharacterToLower(Overflow.ToString()));
            }
            if (Padding != Padding_DefaultValue)
            {
                h.Add("padding", Padding);
            }
            if (Position != Position_DefaultValue)
            {
                h.Add("position", highcharts.FirstCharacterToLower(Position.ToString()));
            }
            if (Rotation != Rotation_DefaultValue)
            {
                h.Add("rotation", Rotation);
            }
            if (Shadow.IsDirty(highcharts))
            {
                h.Add("shadow", Shadow.ToHashtable(highcharts));
            }
            // Shadow and ShadowBool share the "shadow" key. If Shadow has changes and ShadowBool is
            // not false, ShadowBool replaces the Shadow table.
            if (ShadowBool != ShadowBool_DefaultValue)
            {
                h["shadow"] = ShadowBool;
            }
            if (Shape != Shape_DefaultValue)
            {
                h.Add("shape", Shape);
            }
            // Style is emitted whenever a different Hashtable instance is assigned, even an empty
            // one. Entries added to the initial table are sent too.
            if (Style != Style_DefaultValue || Style.Count > 0)
            {
                h.Add("style", Style);
            }
            if (TextPath.IsDirty(highcharts))
            {
                h.Add("textPath", TextPath.ToHashtable(highcharts));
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
            if (ZIndex != ZIndex_DefaultValue)
            {
                h.Add("zIndex", ZIndex);
            }
            if (CustomFields.Count > 0)
            {
                foreach (var property in CustomFields.Keys)
                {
                    // Named keys win. A custom "zIndex" is dropped when ZIndex differs from 6.
                    if (!h.ContainsKey(property))
                    {
                        h.Add(property, CustomFields[property]);
                    }
                }
            }
            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            // Serializes only a table already built by ToHashtable or IsDirty. Before that it
            // returns "". Hashtable key order is not insertion order, so the JSON key order can
            // vary.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Building the table here also fills the cache, so a parent's following ToHashtable
            // call returns the same instance.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
