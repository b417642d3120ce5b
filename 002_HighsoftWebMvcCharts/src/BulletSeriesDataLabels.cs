using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Options for a series that affects individual point labels.
	/// </summary>
	public class BulletSeriesDataLabels : BaseObject
	{
		/// <summary>
		/// Data label options. Each property is emitted only when it differs from the baseline set
		/// here. Object-valued options are emitted only when their own IsDirty reports changes.
		/// </summary>
		public BulletSeriesDataLabels()
		{
			Align = Align_DefaultValue = BulletSeriesDataLabelsAlign.Center;
			AllowOverlap = AllowOverlap_DefaultValue = false;
			// Animation and AnimationBool both write the "animation" key. Likewise NullFormat and
			// NullFormatBool share "nullFormat", and Shadow and ShadowBool share "shadow".
			Animation = Animation_DefaultValue = new Animation();
			// A null baseline means any true or false value is emitted.
			AnimationBool = AnimationBool_DefaultValue = null;
			BackgroundColor = BackgroundColor_DefaultValue = "";
			BorderColor = BorderColor_DefaultValue = "";
			BorderRadius = BorderRadius_DefaultValue = 0;
			BorderWidth = BorderWidth_DefaultValue = 0;
			ClassName = ClassName_DefaultValue = "";
			Color = Color_DefaultValue = "";
			Crop = Crop_DefaultValue = true;
			Defer = Defer_DefaultValue = true;
			Enabled = Enabled_DefaultValue = false;
			Filter = Filter_DefaultValue = new BulletSeriesDataLabelsFilter();
			// The Format baseline is the literal text "point.value". Any other text, including an
			// empty string, is written as "format".
			Format = Format_DefaultValue = "point.value";
			Formatter = Formatter_DefaultValue = "";
			// Inside starts as null, so both true and false are emitted once set.
			Inside = Inside_DefaultValue = null;
			NullFormat = NullFormat_DefaultValue = "";
			NullFormatBool = NullFormatBool_DefaultValue = null;
			NullFormatter = NullFormatter_DefaultValue = "";
			Overflow = Overflow_DefaultValue = BulletSeriesDataLabelsOverflow.Justify;
			Padding = Padding_DefaultValue = 5;
			Position = Position_DefaultValue = BulletSeriesDataLabelsPosition.Center;
			Rotation = Rotation_DefaultValue = 0;
			Shadow = Shadow_DefaultValue = new Shadow();
			ShadowBool = ShadowBool_DefaultValue = false;
			Shape = Shape_DefaultValue = "square";
			// Style is compared by reference. Assigning a new Hashtable emits it even when it is
			// empty, and adding entries to the original instance emits it too.
			Style = Style_DefaultValue = new Hashtable();
			TextPath = TextPath_DefaultValue = new BulletSeriesDataLabelsTextPath();
			UseHTML = UseHTML_DefaultValue = false;
			VerticalAlign = VerticalAlign_DefaultValue = BulletSeriesDataLabelsVerticalAlign.Middle;
			X = X_DefaultValue = 0;
			Y = Y_DefaultValue = 0;
			ZIndex = ZIndex_DefaultValue = 6;
			CustomFields = new Hashtable();
		}

		/// <summary>
		/// The alignment of the data label compared to the point. If `right`, the right side of the label should be touching the point. For points with an extent, like columns, the alignments also dictates how to align it inside the box, as given with the [inside](https://api.highcharts.com/highstock/series.column.dataLabels.inside) option. Can be one of `left`, `center` or `right`.  *Note: In some setup configurations* the -left and -right alignments
/// </summary>
		public BulletSeriesDataLabelsAlign Align { get; set; }
		private BulletSeriesDataLabelsAlign Align_DefaultValue { get; set; }
		/// <summary>
		/// Allow labels from the same series to overlap. When false, a label will be hidden if it overlaps either a label from the same series or a label that has already been drawn.
/// </summary>
		public bool? AllowOverlap { get; set; }
		private bool? AllowOverlap_DefaultValue { get; set; }
		/// <summary>
		/// Options for the animation of the label given when used in combination with the `draw` and `animate` functions. The `animation.defer` option sets delay before showing of the label.
/// </summary>
		public Animation Animation { get; set; }
		private Animation Animation_DefaultValue { get; set; }
		/// <summary>
		/// Options for the animation of the label given when used in combination with the `draw` and `animate` functions. The `animation.defer` option sets delay before showing of the label.
/// </summary>
		public bool? AnimationBool { get; set; }
		private bool? AnimationBool_DefaultValue { get; set; }
		/// <summary>
		/// The background color or gradient for the data label.
/// </summary>
		public string BackgroundColor { get; set; }
		private string BackgroundColor_DefaultValue { get; set; }
		/// <summary>
		/// The border color for the data label. Defaults to `undefined`.
/// </summary>
		public string BorderColor { get; set; }
		private string BorderColor_DefaultValue { get; set; }
		/// <summary>
		/// The border radius in pixels for the data label.
/// </summary>
		public double? BorderRadius { get; set; }
		private double? BorderRadius_DefaultValue { get; set; }
		/// <summary>
		/// The border width in pixels for the data label.
/// </summary>
		public double? BorderWidth { get; set; }
		private double? BorderWidth_DefaultValue { get; set; }
		/// <summary>
		/// A class name for the label. `className` is also added to the element as a data attribute with the key `data-class-name`.
/// </summary>
		public string ClassName { get; set; }
		private string ClassName_DefaultValue { get; set; }
		/// <summary>
		/// The text color for the label.
/// </summary>
		public string Color { get; set; }
		private string Color_DefaultValue { get; set; }
		/// <summary>
		/// Whether to hide data labels that are outside the plot area. By default, the data label is moved inside the plot area according to the [overflow](https://api.highcharts.com/highstock/plotOptions.series.dataLabels.overflow) option.
/// </summary>
		public bool? Crop { get; set; }
		private bool? Crop_DefaultValue { get; set; }
		/// <summary>
		/// Whether to defer displaying the data label until the initial series animation has finished.
/// </summary>
		public bool? Defer { get; set; }
		private bool? Defer_DefaultValue { get; set; }
		/// <summary>
		/// Enable or disable the data labels.
/// </summary>
		public bool? Enabled { get; set; }
		private bool? Enabled_DefaultValue { get; set; }
		/// <summary>
		/// A declarative filter to control of which data labels to display.  The declarative filter is designed for use when callback functions are not available, like when the chart options require a pure JSON structure or for use with graphical editors. For programmatic control, use the `formatter` instead, and return `undefined` to disable a single data label.
/// </summary>
		public BulletSeriesDataLabelsFilter Filter { get; set; }
		private BulletSeriesDataLabelsFilter Filter_DefaultValue { get; set; }
		/// <summary>
		/// A [format string](https://www.highcharts.com/docs/chart-concepts/labels-and-string-formatting) for the data label. Available variables are the same as for `formatter`.
/// </summary>
		public string Format { get; set; }
		private string Format_DefaultValue { get; set; }
		/// <summary>
		/// Callback JavaScript function to format the data label. Note that if a `format` is defined, the format takes precedence and the formatter is ignored.
/// </summary>
		public string Formatter { get; set; }
		private string Formatter_DefaultValue { get; set; }
		/// <summary>
		/// For points with an extent, like columns or map areas, whether to align the data label inside the box or to the actual value point. Defaults to `false` in most cases, `true` in stacked columns.
/// </summary>
		public bool? Inside { get; set; }
		private bool? Inside_DefaultValue { get; set; }
		/// <summary>
		/// Format for points with the value of null. Works analogously to format. `nullFormat` can be applied only to series which support displaying null points.
/// </summary>
		public string NullFormat { get; set; }
		private string NullFormat_DefaultValue { get; set; }
		/// <summary>
		/// Format for points with the value of null. Works analogously to format. `nullFormat` can be applied only to series which support displaying null points.
/// </summary>
		public bool? NullFormatBool { get; set; }
		private bool? NullFormatBool_DefaultValue { get; set; }
		/// <summary>
		/// Callback JavaScript function that defines formatting for points with the value of null. Works analogously to formatter. `nullPointFormatter` can be applied only to series which support displaying null points.
/// </summary>
		public string NullFormatter { get; set; }
		private string NullFormatter_DefaultValue { get; set; }
		/// <summary>
		/// How to handle data labels that flow outside the plot area. The default is `"justify"`, which aligns them inside the plot area. For columns and bars, this means it will be moved inside the bar. To display data labels outside the plot area, set `crop` to `false` and `overflow` to `"allow"`.
/// </summary>
		public BulletSeriesDataLabelsOverflow Overflow { get; set; }
		private BulletSeriesDataLabelsOverflow Overflow_DefaultValue { get; set; }
		/// <summary>
		/// When either the `borderWidth` or the `backgroundColor` is set, this is the padding within the box.
/// </summary>
		public double? Padding { get; set; }
		private double? Padding_DefaultValue { get; set; }
		/// <summary>
		/// Aligns data labels relative to points. If `center` alignment is not possible, it defaults to `right`.
/// </summary>
		public BulletSeriesDataLabelsPosition Position { get; set; }
		private BulletSeriesDataLabelsPosition Position_DefaultValue { get; set; }
		/// <summary>
		/// Text rotation in degrees. Note that due to a more complex structure, backgrounds, borders and padding will be lost on a rotated data label.
/// </summary>
		public double? Rotation { get; set; }
		private double? Rotation_DefaultValue { get; set; }
		/// <summary>
		/// The shadow of the box. The shadow can be an object configuration containing `color`, `offsetX`, `offsetY`, `opacity` and `width`.
/// </summary>
		public Shadow Shadow { get; set; }
		private Shadow Shadow_DefaultValue { get; set; }
		/// <summary>
		/// The shadow of the box. The shadow can be an object configuration containing `color`, `offsetX`, `offsetY`, `opacity` and `width`.
/// </summary>
		public bool? ShadowBool { get; set; }
		private bool? ShadowBool_DefaultValue { get; set; }
		/// <summary>
		/// The name of a symbol to use for the border around the label. Symbols are predefined functions on the Renderer object.
/// </summary>
		public string Shape { get; set; }
		private string Shape_DefaultValue { get; set; }
		/// <summary>
		/// Custom CSS styles for the label. Use upper case starts for JavaScript compatible property names, like `fontWeight` instead of `font-weight`. The font size is not inherited, defaults to `11px`.
/// </summary>
		public Hashtable Style { get; set; }
		private Hashtable Style_DefaultValue { get; set; }
		/// <summary>
		/// Options for a label text which should follow marker&#x27;s shape. Border and background are disabled for a label that follows a path.  *Note: Only SVG-based renderer supports this option.* Setting [useHTML](https://api.highcharts.com/highstock/plotOptions.series.dataLabels.textPath.useHTML) to true will disable this option.
/// </summary>
		public BulletSeriesDataLabelsTextPath TextPath { get; set; }
		private BulletSeriesDataLabelsTextPath TextPath_DefaultValue { get; set; }
		/// <summary>
		/// Use HTML to render the contents of the data labels. Using HTML allows advanced formatting like tooltips and images in the labels, but it also adds a performance overhead compared to using SVG. You can enable it per label by setting an object with useHTML and the text, or set it for all labels here.
/// </summary>
		public bool? UseHTML { get; set; }
		private bool? UseHTML_DefaultValue { get; set; }
		/// <summary>
		/// The vertical alignment of a data label. Can be one of `top`, `middle` or `bottom`. The default value depends on the data, for instance in a column chart, the label is above positive values and below negative values.
/// </summary>
		public BulletSeriesDataLabelsVerticalAlign VerticalAlign { get; set; }
		private BulletSeriesDataLabelsVerticalAlign VerticalAlign_DefaultValue { get; set; }
		/// <summary>
		/// The x position offset of the label relative to the point in pixels.
/// </summary>
		public double? X { get; set; }
		private double? X_DefaultValue { get; set; }
		/// <summary>
		/// The y position offset of the label relative to the point in pixels.
/// </summary>
		public double? Y { get; set; }
		private double? Y_DefaultValue { get; set; }
		/// <summary>
		/// The Z index of the data labels. The default Z index is `6` for series labels, for [datalabels.inside](#plotOptions.column.dataLabels.inside) columns it is 2, and for negative columns (value below [threshold](#plotOptions.series.threshold) and [datalabels.inside](#plotOptions.column.dataLabels.inside) set) it is 0. If the [dataLabels.defer](#plotOptions.series.dataLabels.defer) option is set to `true`, the data labels are rendered after series (including series shadow) with zIndex &lt; 7.
/// </summary>
		public double? ZIndex { get; set; }
		private double? ZIndex_DefaultValue { get; set; }

		/// <summary>
		/// Output cache. The first non-empty build is returned on every later call, so options
		/// changed afterwards are not emitted.
		/// </summary>
		Hashtable h = new Hashtable();
		public Hashtable CustomFields { get; set; }

		/// <summary>
		/// Builds the option table in a fixed key order. Enum values become their member name with
		/// a lower-case first letter, and the nested option objects are included only when dirty.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (this.h.Count > 0)
				return this.h;

			if (this.Align != this.Align_DefaultValue) {
				// Example: BulletSeriesDataLabelsAlign.Center gives "Center" from ToString, which
				// becomes "center".
				this.h.Add("align", highcharts.FirstCharacterToLower(this.Align.ToString()));
			}

			if (this.AllowOverlap != this.AllowOverlap_DefaultValue) {
				this.h.Add("allowOverlap", this.AllowOverlap);
			}

			// IsDirty on the child builds and caches its table, so the table added here is that
			// same cached table.
			if (this.Animation.IsDirty(highcharts)) {
				this.h.Add("animation", this.Animation.ToHashtable(highcharts));
			}

			if (this.AnimationBool != this.AnimationBool_DefaultValue) {
				this.h["animation"] = this.AnimationBool;
			}

			if (this.BackgroundColor != this.BackgroundColor_DefaultValue) {
				this.h.Add("backgroundColor", this.BackgroundColor);
			}

			if (this.BorderColor != this.BorderColor_DefaultValue) {
				this.h.Add("borderColor", this.BorderColor);
			}

			if (this.BorderRadius != this.BorderRadius_DefaultValue) {
				this.h.Add("borderRadius", this.BorderRadius);
			}

			if (this.BorderWidth != this.BorderWidth_DefaultValue) {
				this.h.Add("borderWidth", this.BorderWidth);
			}

			if (this.ClassName != this.ClassName_DefaultValue) {
				this.h.Add("className", this.ClassName);
			}

			if (this.Color != this.Color_DefaultValue) {
				this.h.Add("color", this.Color);
			}

			if (this.Crop != this.Crop_DefaultValue) {
				this.h.Add("crop", this.Crop);
			}

			if (this.Defer != this.Defer_DefaultValue) {
				this.h.Add("defer", this.Defer);
			}

			if (this.Enabled != this.Enabled_DefaultValue) {
				this.h.Add("enabled", this.Enabled);
			}

			if (this.Filter.IsDirty(highcharts)) {
				this.h.Add("filter", this.Filter.ToHashtable(highcharts));
			}

			if (this.Format != this.Format_DefaultValue) {
				this.h.Add("format", this.Format);
			}

			if (this.Formatter != this.Formatter_DefaultValue) {
				// Formatter text is both stored under "formatter" and registered with the chart as
				// a function.
				this.h.Add("formatter", this.Formatter);
				highcharts.AddFunction("formatter", this.Formatter);
			}

			if (this.Inside != this.Inside_DefaultValue) {
				this.h.Add("inside", this.Inside);
			}

			if (this.NullFormat != this.NullFormat_DefaultValue) {
				this.h.Add("nullFormat", this.NullFormat);
			}

			if (this.NullFormatBool != this.NullFormatBool_DefaultValue) {
				this.h["nullFormat"] = this.NullFormatBool;
			}

			if (this.NullFormatter != this.NullFormatter_DefaultValue) {
				// Registered under "nullFormatter" in the same way as the formatter.
				this.h.Add("nullFormatter", this.NullFormatter);
				highcharts.AddFunction("nullFormatter", this.NullFormatter);
			}

			if (this.Overflow != this.Overflow_DefaultValue) {
				// The baseline is None, so only other members are written, as their lower-cased
				// names.
				this.h.Add("overflow", highcharts.FirstCharacterToLower(this.Overflow.ToString()));
			}

			if (this.Padding != this.Padding_DefaultValue) {
				this.h.Add("padding", this.Padding);
			}

			if (this.Position != this.Position_DefaultValue) {
				this.h.Add("position", highcharts.FirstCharacterToLower(this.Position.ToString()));
			}

			if (this.Rotation != this.Rotation_DefaultValue) {
				this.h.Add("rotation", this.Rotation);
			}

			// Shadow defaults to a fresh instance, which is emitted only after one of its settings
			// or custom fields is changed.
			if (this.Shadow.IsDirty(highcharts)) {
				this.h.Add("shadow", this.Shadow.ToHashtable(highcharts));
			}

			if (this.ShadowBool != this.ShadowBool_DefaultValue) {
				this.h["shadow"] = this.ShadowBool;
			}

			if (this.Shape != this.Shape_DefaultValue) {
				this.h.Add("shape", this.Shape);
			}

			// Style is written when it is not the default Hashtable or when it has entries.
			if (this.Style != this.Style_DefaultValue || this.Style.Count > 0) {
				this.h.Add("style", this.Style);
			}

			if (this.TextPath.IsDirty(highcharts)) {
				this.h.Add("textPath", this.TextPath.ToHashtable(highcharts));
			}

			if (this.UseHTML != this.UseHTML_DefaultValue) {
				this.h.Add("useHTML", this.UseHTML);
			}

			if (this.VerticalAlign != this.VerticalAlign_DefaultValue) {
				this.h.Add("verticalAlign", highcharts.FirstCharacterToLower(this.VerticalAlign.ToString()));
			}

			if (this.X != this.X_DefaultValue) {
				this.h.Add("x", this.X);
			}

			if (this.Y != this.Y_DefaultValue) {
				this.h.Add("y", this.Y);
			}

			if (this.ZIndex != this.ZIndex_DefaultValue) {
				this.h.Add("zIndex", this.ZIndex);
			}

			// Custom fields come last and only fill keys not already written from properties.
			if (CustomFields.Count > 0)
			{
				foreach (var i in CustomFields.Keys)
				{
					if (!h.ContainsKey(i))
						h.Add(i, CustomFields[i]);
				}
			}

			return h;
		}

		/// <summary>
		/// Gives an empty string unless ToHashtable has already cached at least one entry.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			if (this.h.Count > 0)
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			return "";
		}

		/// <summary>
		/// Building the table here also registers any formatter callbacks with the chart.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			if (this.ToHashtable(highcharts).Count > 0)
				return true;
			return false;
		}
	}
}
