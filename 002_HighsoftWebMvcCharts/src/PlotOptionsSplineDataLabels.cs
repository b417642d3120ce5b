using System.Collections;
using Newtonsoft.Json;
 
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Data label options for spline series; each property is compared with its default and only
	/// changed ones are written, with enums lower-cased on the first character.
	/// </summary>
	public class PlotOptionsSplineDataLabels : BaseObject 
	{
		/// The alignment of the data label compared to the point. If `right`, the right
		/// side of the label should be touching the point. For points with an extent, like
		/// columns, the alignments also dictates how to align it inside the box, as given
		/// with the [inside](#plotOptions.column.dataLabels.inside) option. Can be one of
		/// `left`, `center` or `right`.
		public PlotOptionsSplineDataLabelsAlign Align { get; set; }
		/// Default value in JavaScript.
		private PlotOptionsSplineDataLabelsAlign Align_DefaultValue { get; set; }
 
		/// Whether to allow data labels to overlap. To make the labels less sensitive
		/// for overlapping, the [dataLabels.padding](#plotOptions.series.dataLabels.padding)
		/// can be set to 0.
		public bool? AllowOverlap { get; set; }
		/// Default value in JavaScript.
		private bool? AllowOverlap_DefaultValue { get; set; }
 
		/// Options for the series data label animation.
		public Animation Animation { get; set; }
		/// Default value in JavaScript.
		private Animation Animation_DefaultValue { get; set; }
 
		/// Animation options for the data label animation.
		public bool? AnimationBool { get; set; }
		/// Default value in JavaScript.
		private bool? AnimationBool_DefaultValue { get; set; }
 
		/// Background color for the data label.
		public string BackgroundColor { get; set; }
		/// Default value in JavaScript.
		private string BackgroundColor_DefaultValue { get; set; }
 
		/// The border color for the data label. Defaults to `undefined`.
		public string BorderColor { get; set; }
		/// Default value in JavaScript.
		private string BorderColor_DefaultValue { get; set; }
 
		/// The border radius in pixels for the data label.
		public double? BorderRadius { get; set; }
		/// Default value in JavaScript.
		private double? BorderRadius_DefaultValue { get; set; }
 
		/// The border width in pixels for the data label.
		public double? BorderWidth { get; set; }
		/// Default value in JavaScript.
		private double? BorderWidth_DefaultValue { get; set; }
 
		/// A class name for the data label. Particularly in styled mode, this can be used
		/// to give each series' or point's data label unique styling.
		/// 
		/// In addition to this option, a default color class name is added so that we can
		/// give the labels a default contrast text color. This is a part of series color
		/// styling.
		public string ClassName { get; set; }
		/// Default value in JavaScript.
		private string ClassName_DefaultValue { get; set; }
 
		/// Text color for the data labels. Defaults to the point (point.color).
		public string Color { get; set; }
		/// Default value in JavaScript.
		private string Color_DefaultValue { get; set; }
 
		/// <summary>
		/// Default is true, so only false or null is written out.
		/// </summary>
		public bool? Crop { get; set; }
		/// Default value in JavaScript.
		private bool? Crop_DefaultValue { get; set; }
 
		/// Whether to defer displaying the data labels until the initial series animation
		/// has finished.
		public bool? Defer { get; set; }
		/// Default value in JavaScript.
		private bool? Defer_DefaultValue { get; set; }
 
		/// Enable or disable the data labels.
		public bool? Enabled { get; set; }
		/// Default value in JavaScript.
		private bool? Enabled_DefaultValue { get; set; }
 
		/// Filter for including only some points in the data labels.
		public PlotOptionsSplineDataLabelsFilter Filter { get; set; }
		/// Default value in JavaScript.
		private PlotOptionsSplineDataLabelsFilter Filter_DefaultValue { get; set; }
 
		/// A format string for the data label. Available variables are the same as for
		/// `formatter`.
		public string Format { get; set; }
		/// Default value in JavaScript.
		private string Format_DefaultValue { get; set; }
 
		/// Callback JavaScript function to format the data label. Note that if a `format`
		/// is defined, the format takes precedence and the formatter is ignored.
		public string Formatter { get; set; }
		/// Default value in JavaScript.
		private string Formatter_DefaultValue { get; set; }
 
		/// For points with an extent, like columns, whether to align the data label inside
		/// the box or to the actual value point.
		public bool? Inside { get; set; }
		/// Default value in JavaScript.
		private bool? Inside_DefaultValue { get; set; }
 
		/// Format for points with the value of null. Works analogously to [format](#plotOptions.series.dataLabels.format).
		/// `nullFormat` can be applied only to series which support displaying null points.
		public string NullFormat { get; set; }
		/// Default value in JavaScript.
		private string NullFormat_DefaultValue { get; set; }
 
		/// Format for points with the value of null, given as a boolean.
		public bool? NullFormatBool { get; set; }
		/// Default value in JavaScript.
		private bool? NullFormatBool_DefaultValue { get; set; }
 
		/// Callback JavaScript function that defines formatting for points with the value
		/// of null. Works analogously to [formatter](#plotOptions.series.dataLabels.formatter).
		/// `nullFormatter` can be applied only to series which support displaying null
		/// points.
		public string NullFormatter { get; set; }
		/// Default value in JavaScript.
		private string NullFormatter_DefaultValue { get; set; }
 
		/// How to handle data labels that flow outside the plot area. The default is `"justify"`,
		/// which aligns them inside the plot area. For columns and bars, this means it will
		/// be moved inside the bar. To display data labels outside the plot area, set `crop`
		/// to `false` and `overflow` to `"allow"`.
		public PlotOptionsSplineDataLabelsOverflow Overflow { get; set; }
		/// Default value in JavaScript.
		private PlotOptionsSplineDataLabelsOverflow Overflow_DefaultValue { get; set; }
 
		/// When either the `borderWidth` or the `backgroundColor` is set, this is the padding
		/// within the box border.
		public double? Padding { get; set; }
		/// Default value in JavaScript.
		private double? Padding_DefaultValue { get; set; }
 
		/// Aligns data labels relative to points.
		public PlotOptionsSplineDataLabelsPosition Position { get; set; }
		/// Default value in JavaScript.
		private PlotOptionsSplineDataLabelsPosition Position_DefaultValue { get; set; }
 
		/// Text rotation in degrees. Note that due to a more complex structure, backgrounds,
		/// borders and padding will be lost on a rotated data label.
		public double? Rotation { get; set; }
		/// Default value in JavaScript.
		private double? Rotation_DefaultValue { get; set; }
 
		/// The shadow of the box.
		public Shadow Shadow { get; set; }
		/// Default value in JavaScript.
		private Shadow Shadow_DefaultValue { get; set; }
 
		/// The shadow of the box. The shadow can be an object configuration containing `color`,
		/// `offsetX`, `offsetY`, `opacity` and `width`.
		public bool? ShadowBool { get; set; }
		/// Default value in JavaScript.
		private bool? ShadowBool_DefaultValue { get; set; }
 
		/// The name of a symbol to use for the border around the label. Symbols are predefined
		/// functions on the Renderer object.
		public string Shape { get; set; }
		/// Default value in JavaScript.
		private string Shape_DefaultValue { get; set; }
 
		/// Styles for the label. The default `color` setting is `"contrast"`, which is
		/// a pseudo color that Highcharts picks up and applies the maximum contrast to
		/// the underlying point item, for example the bar in a bar chart.
		/// 
		/// The `textOutline` is a pseudo property that applies an outline of the given
		/// width with the given color, which by default is the maximum contrast to the
		/// text. So a bright text color will result on a black text outline for maximum
		/// readability on a mixed background. In some cases, especially with grayscale
		/// text, the text outline doesn't work well, in which case it can be disabled by
		/// setting the color to `"none"` or by setting the `useHTML` option to `true`.
		/// This will use HTML to render the text through `CSS` styles and let the browser
		/// decide color defaults.
		public System.Collections.Hashtable Style { get; set; }
		/// Default value in JavaScript.
		private System.Collections.Hashtable Style_DefaultValue { get; set; }
 
		/// Presentation attributes for the text path in 3D pie charts or text along path
		/// series types.
		public PlotOptionsSplineDataLabelsTextPath TextPath { get; set; }
		/// Default value in JavaScript.
		private PlotOptionsSplineDataLabelsTextPath TextPath_DefaultValue { get; set; }
 
		/// Use HTML to render the contents of the data labels. Using HTML allows advanced
		/// formatting, images and different colors in different parts of the label.
		public bool? UseHTML { get; set; }
		/// Default value in JavaScript.
		private bool? UseHTML_DefaultValue { get; set; }
 
		/// The vertical alignment of a data label. Can be one of `top`, `middle` or `bottom`.
		/// The default value depends on the data, for instance in a column chart, the label
		/// is above positive values and below negative values.
		public PlotOptionsSplineDataLabelsVerticalAlign VerticalAlign { get; set; }
		/// Default value in JavaScript.
		private PlotOptionsSplineDataLabelsVerticalAlign VerticalAlign_DefaultValue { get; set; }
 
		/// The x position offset of the label relative to the point in pixels.
		public double? X { get; set; }
		/// Default value in JavaScript.
		private double? X_DefaultValue { get; set; }
 
		/// The y position offset of the label relative to the point in pixels.
		public double? Y { get; set; }
		/// Default value in JavaScript.
		private double? Y_DefaultValue { get; set; }
 
		/// The Z index of the data labels.
		public double? ZIndex { get; set; }
		/// Default value in JavaScript.
		private double? ZIndex_DefaultValue { get; set; }
 
		/* HashTable containing additional custom fields. */
		public Hashtable CustomFields { get; set; }
 
		public PlotOptionsSplineDataLabels() : base()
		{
			// Every enum default is stored in both the property and its default, so output begins
			// empty.
			PlotOptionsSplineDataLabelsAlign enumDefaultValue = PlotOptionsSplineDataLabelsAlign.Center;
			Align_DefaultValue = enumDefaultValue;
			Align = enumDefaultValue;
 
			bool? boolDefaultValue = false;
			AllowOverlap_DefaultValue = boolDefaultValue;
			AllowOverlap = boolDefaultValue;
 
			// Animation and its default are separate instances, so the check below goes through
			// IsDirty, not reference equality.
			Animation = new Animation();
			Animation_DefaultValue = new Animation();
 
			// AnimationBool and Animation share the "animation" key; if both are set, AnimationBool
			// replaces Animation.
			boolDefaultValue = null;
			AnimationBool_DefaultValue = boolDefaultValue;
			AnimationBool = boolDefaultValue;
 
			string defaultValue = "";
			BackgroundColor_DefaultValue = defaultValue;
			BackgroundColor = defaultValue;
 
			defaultValue = "";
			BorderColor_DefaultValue = defaultValue;
			BorderColor = defaultValue;
 
			double? doubleDefaultValue = 0;
			BorderRadius_DefaultValue = doubleDefaultValue;
			BorderRadius = doubleDefaultValue;
 
			doubleDefaultValue = 0;
			BorderWidth_DefaultValue = doubleDefaultValue;
			BorderWidth = doubleDefaultValue;
 
			defaultValue = "";
			ClassName_DefaultValue = defaultValue;
			ClassName = defaultValue;
 
			defaultValue = "";
			Color_DefaultValue = defaultValue;
			Color = defaultValue;
 
			boolDefaultValue = true;
			Crop_DefaultValue = boolDefaultValue;
			Crop = boolDefaultValue;
 
			boolDefaultValue = true;
			Defer_DefaultValue = boolDefaultValue;
			Defer = boolDefaultValue;
 
			boolDefaultValue = false;
			Enabled_DefaultValue = boolDefaultValue;
			Enabled = boolDefaultValue;
 
			Filter = new PlotOptionsSplineDataLabelsFilter();
			Filter_DefaultValue = new PlotOptionsSplineDataLabelsFilter();
 
			// Format defaults to the string "point.value"; setting it to empty makes it differ and
			// be written as an empty string.
			defaultValue = "point.value";
			Format_DefaultValue = defaultValue;
			Format = defaultValue;
 
			defaultValue = "";
			Formatter_DefaultValue = defaultValue;
			Formatter = defaultValue;
 
			boolDefaultValue = null;
			Inside_DefaultValue = boolDefaultValue;
			Inside = boolDefaultValue;
 
			defaultValue = "";
			NullFormat_DefaultValue = defaultValue;
			NullFormat = defaultValue;
 
			// NullFormatBool shares the "nullFormat" key with NullFormat and replaces it if both
			// are set.
			boolDefaultValue = null;
			NullFormatBool_DefaultValue = boolDefaultValue;
			NullFormatBool = boolDefaultValue;
 
			defaultValue = "";
			NullFormatter_DefaultValue = defaultValue;
			NullFormatter = defaultValue;
 
			PlotOptionsSplineDataLabelsOverflow enumDefaultValue2 = PlotOptionsSplineDataLabelsOverflow.Justify;
			Overflow_DefaultValue = enumDefaultValue2;
			Overflow = enumDefaultValue2;
 
			// Padding defaults to 5, so setting 5 emits nothing while 0 is written.
			doubleDefaultValue = 5;
			Padding_DefaultValue = doubleDefaultValue;
			Padding = doubleDefaultValue;
 
			PlotOptionsSplineDataLabelsPosition enumDefaultValue3 = PlotOptionsSplineDataLabelsPosition.Center;
			Position_DefaultValue = enumDefaultValue3;
			Position = enumDefaultValue3;
 
			doubleDefaultValue = 0;
			Rotation_DefaultValue = doubleDefaultValue;
			Rotation = doubleDefaultValue;
 
			Shadow = new Shadow();
			Shadow_DefaultValue = new Shadow();
 
			// ShadowBool shares the "shadow" key with a changed Shadow object and replaces it if
			// both are set.
			boolDefaultValue = false;
			ShadowBool_DefaultValue = boolDefaultValue;
			ShadowBool = boolDefaultValue;
 
			defaultValue = "square";
			Shape_DefaultValue = defaultValue;
			Shape = defaultValue;
 
			// Style and its default are one and the same instance; entries added to Style, or
			// assigning a new Hashtable, count as a change.
			Style = new System.Collections.Hashtable();
			Style_DefaultValue = Style;
 
			TextPath = new PlotOptionsSplineDataLabelsTextPath();
			TextPath_DefaultValue = new PlotOptionsSplineDataLabelsTextPath();
 
			boolDefaultValue = false;
			UseHTML_DefaultValue = boolDefaultValue;
			UseHTML = boolDefaultValue;
 
			// VerticalAlign defaults to Bottom, so setting Bottom explicitly writes nothing.
			PlotOptionsSplineDataLabelsVerticalAlign enumDefaultValue4 = PlotOptionsSplineDataLabelsVerticalAlign.Bottom;
			VerticalAlign_DefaultValue = enumDefaultValue4;
			VerticalAlign = enumDefaultValue4;
 
			doubleDefaultValue = 0;
			X_DefaultValue = doubleDefaultValue;
			X = doubleDefaultValue;
 
			doubleDefaultValue = 0;
			Y_DefaultValue = doubleDefaultValue;
			Y = doubleDefaultValue;
 
			// ZIndex defaults to 6; only a different value, or null, is written.
			doubleDefaultValue = 6;
			ZIndex_DefaultValue = doubleDefaultValue;
			ZIndex = doubleDefaultValue;
 
			CustomFields = new Hashtable();
		}
 
		/// <summary>
		/// Cache of the built table; once it has entries, later changes are ignored.
		/// </summary>
		private Hashtable h = new Hashtable();
 
		/* Builds and returns hashtable. */
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			/* Return the already built hashtable. */
			if (h.Count > 0) { return h; }
 
			/* enum */
			if (Align != Align_DefaultValue)
			{
				// Enum names are sent with a lower-case first letter, so Center becomes "center".
				h.Add("align", highcharts.FirstCharacterToLower(Align.ToString()));
			}
			/* bool */
			if (AllowOverlap != AllowOverlap_DefaultValue)
			{
				h.Add("allowOverlap", AllowOverlap);
			}
			if (Animation.IsDirty(highcharts))
			{
				// The child table is built and cached when IsDirty is checked, so this call
				// returns the cached table.
				h.Add("animation", Animation.ToHashtable(highcharts));
			}
			/* bool */
			if (AnimationBool != AnimationBool_DefaultValue)
			{
				// This replaces the Animation object when it was already added under the same key.
				h["animation"] = AnimationBool;
			}
			/* string */
			if (BackgroundColor != BackgroundColor_DefaultValue)
			{
				h.Add("backgroundColor", BackgroundColor);
			}
			/* string */
			if (BorderColor != BorderColor_DefaultValue)
			{
				h.Add("borderColor", BorderColor);
			}
			/* double */
			if (BorderRadius != BorderRadius_DefaultValue)
			{
				h.Add("borderRadius", BorderRadius);
			}
			/* double */
			if (BorderWidth != BorderWidth_DefaultValue)
			{
				h.Add("borderWidth", BorderWidth);
			}
			/* string */
			if (ClassName != ClassName_DefaultValue)
			{
				h.Add("className", ClassName);
			}
			/* string */
			if (Color != Color_DefaultValue)
			{
				h.Add("color", Color);
			}
			/* bool */
			if (Crop != Crop_DefaultValue)
			{
				h.Add("crop", Crop);
			}
			/* bool */
			if (Defer != Defer_DefaultValue)
			{
				h.Add("defer", Defer);
			}
			/* bool */
			if (Enabled != Enabled_DefaultValue)
			{
				h.Add("enabled", Enabled);
			}
			if (Filter.IsDirty(highcharts))
			{
				h.Add("filter", Filter.ToHashtable(highcharts));
			}
			/* string */
			if (Format != Format_DefaultValue)
			{
				h.Add("format", Format);
			}
			/* string - function */
			if (Formatter != Formatter_DefaultValue)
			{
				h.Add("formatter", Formatter);
				// Each formatter is also registered by its key name through AddFunction.
				highcharts.AddFunction("formatter", Formatter);
			}
			/* bool */
			if (Inside != Inside_DefaultValue)
			{
				h.Add("inside", Inside);
			}
			/* string */
			if (NullFormat != NullFormat_DefaultValue)
			{
				h.Add("nullFormat", NullFormat);
			}
			/* bool */
			if (NullFormatBool != NullFormatBool_DefaultValue)
			{
				// Replaces NullFormat under the "nullFormat" key when NullFormat was also changed.
				h["nullFormat"] = NullFormatBool;
			}
			/* string - function */
			if (NullFormatter != NullFormatter_DefaultValue)
			{
				h.Add("nullFormatter", NullFormatter);
				highcharts.AddFunction("nullFormatter", NullFormatter);
			}
			/* enum */
			if (Overflow != Overflow_DefaultValue)
			{
				h.Add("overflow", highcharts.FirstCharacterToLower(Overflow.ToString()));
			}
			/* double */
			if (Padding != Padding_DefaultValue)
			{
				h.Add("padding", Padding);
			}
			/* enum */
			if (Position != Position_DefaultValue)
			{
				h.Add("position", highcharts.FirstCharacterToLower(Position.ToString()));
			}
			/* double */
			if (Rotation != Rotation_DefaultValue)
			{
				h.Add("rotation", Rotation);
			}
			if (Shadow.IsDirty(highcharts))
			{
				h.Add("shadow", Shadow.ToHashtable(highcharts));
			}
			/* bool */
			if (ShadowBool != ShadowBool_DefaultValue)
			{
				// Replaces the Shadow object under the "shadow" key when it was also added.
				h["shadow"] = ShadowBool;
			}
			/* string */
			if (Shape != Shape_DefaultValue)
			{
				h.Add("shape", Shape);
			}
			// True after Style is replaced with another Hashtable object or has entries.
			if (Style != Style_DefaultValue || Style.Count > 0)
			{
				h.Add("style", Style);
			}
			if (TextPath.IsDirty(highcharts))
			{
				h.Add("textPath", TextPath.ToHashtable(highcharts));
			}
			/* bool */
			if (UseHTML != UseHTML_DefaultValue)
			{
				h.Add("useHTML", UseHTML);
			}
			/* enum */
			if (VerticalAlign != VerticalAlign_DefaultValue)
			{
				h.Add("verticalAlign", highcharts.FirstCharacterToLower(VerticalAlign.ToString()));
			}
			/* double */
			if (X != X_DefaultValue)
			{
				h.Add("x", X);
			}
			/* double */
			if (Y != Y_DefaultValue)
			{
				h.Add("y", Y);
			}
			/* double */
			if (ZIndex != ZIndex_DefaultValue)
			{
				h.Add("zIndex", ZIndex);
			}
 
			if (CustomFields.Count > 0)
			{
				foreach (var key in CustomFields.Keys)
				{
					// Built-in keys take precedence; a matching custom key is dropped.
					if (!h.ContainsKey(key))
					{
						h.Add(key, CustomFields[key]);
					}
				}
			}
 
			return h;
		}
 
		/// <summary>
		/// Empty string when nothing was changed or no build happened yet.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			/* Serialize only an already built hashtable. */
			if (h.Count > 0) { return JsonConvert.SerializeObject(h); }
			return "";
		}
 
		/* Will return true if this object, or any child object, has changed from its default value. */
		internal override bool IsDirty(Highcharts highcharts)
		{
			// Builds and caches the table as a side effect.
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
