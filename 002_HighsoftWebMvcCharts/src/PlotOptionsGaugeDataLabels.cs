/*
 * Holds the data label settings for gauge series and converts them into a Hashtable of client-side
 * option names, nesting the tables of the Animation, Filter, Shadow and TextPath objects. Scalar
 * and enum properties are compared with defaults set in the constructor and added only when they
 * differ, while nested objects are added only when their own IsDirty reports entries. Three
 * options each have two typed forms that write one key, the bool form written last. The table is
 * built once into h and reused, and ToJSON only serializes what that build left behind.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class PlotOptionsGaugeDataLabels : BaseObject
	{
		/// <summary>
		/// Cache for ToHashtable; once it holds any entry, later property changes are not reflected
		/// in ToHashtable or ToJSON output.
		/// </summary>
		Hashtable h = new Hashtable();

		/// <summary>
		/// Chained assignments give each property and its private default one value, so a new
		/// instance contributes no typed keys. Nested objects get fresh instances and are later
		/// judged by their IsDirty, not by comparing references.
		/// </summary>
		public PlotOptionsGaugeDataLabels()
		{
			this.Align = this.Align_DefaultValue = PlotOptionsGaugeDataLabelsAlign.Center;
			this.AllowOverlap = this.AllowOverlap_DefaultValue = false;
			this.Animation = this.Animation_DefaultValue = new Highsoft.Web.Mvc.Charts.Animation();
			// AnimationBool has not been assigned yet, so both it and its default are null; any
			// true or false set later differs and is emitted.
			this.AnimationBool_DefaultValue = this.AnimationBool;
			string strBackgroundColor;
			this.BackgroundColor = this.BackgroundColor_DefaultValue = strBackgroundColor = "";
			string strBorderColor;
			this.BorderColor = this.BorderColor_DefaultValue = strBorderColor = "#cccccc";
			double? dblBorderRadius;
			// Example: BorderRadius 3 equals this default and is left out; 4 is added as
			// borderRadius: 4.
			this.BorderRadius = this.BorderRadius_DefaultValue = dblBorderRadius = 3;
			double? dblBorderWidth;
			this.BorderWidth = this.BorderWidth_DefaultValue = dblBorderWidth = 1;
			string strClassName;
			this.ClassName = this.ClassName_DefaultValue = strClassName = "";
			string strColor;
			this.Color = this.Color_DefaultValue = strColor = "";
			bool? flagCrop;
			this.Crop = this.Crop_DefaultValue = flagCrop = false;
			bool? flagDefer;
			this.Defer = this.Defer_DefaultValue = flagDefer = false;
			bool? flagEnabled;
			this.Enabled = this.Enabled_DefaultValue = flagEnabled = true;
			this.Filter = this.Filter_DefaultValue = new Highsoft.Web.Mvc.Charts.PlotOptionsGaugeDataLabelsFilter();
			string strFormat;
			// Assigning the same text omits the format key; any other text, including an empty
			// string, is emitted.
			this.Format = this.Format_DefaultValue = strFormat = "point.value";
			string strFormatter;
			this.Formatter = this.Formatter_DefaultValue = strFormatter = "";
			bool? flagInside;
			// Inside and NullFormatBool default to null, so any true or false assigned to them
			// counts as a change.
			this.Inside = this.Inside_DefaultValue = flagInside = null;
			string strNullFormat;
			this.NullFormat = this.NullFormat_DefaultValue = strNullFormat = "";
			bool? flagNullFormat;
			this.NullFormatBool = this.NullFormatBool_DefaultValue = flagNullFormat = null;
			string strNullFormatter;
			this.NullFormatter = this.NullFormatter_DefaultValue = strNullFormatter = "";
			this.Overflow = this.Overflow_DefaultValue = PlotOptionsGaugeDataLabelsOverflow.Justify;
			double? dblPadding_Def;
			this.Padding = this.Padding_DefaultValue = dblPadding_Def = 5;
			this.Position = this.Position_DefaultValue = PlotOptionsGaugeDataLabelsPosition.Center;
			double? dblRotation;
			this.Rotation = this.Rotation_DefaultValue = dblRotation = 0;
			this.Shadow = this.Shadow_DefaultValue = new Highsoft.Web.Mvc.Charts.Shadow();
			bool? flagShadowBool;
			this.ShadowBool = this.ShadowBool_DefaultValue = flagShadowBool = false;
			string strShape;
			this.Shape = this.Shape_DefaultValue = strShape = "square";
			// Style's default is this very instance. Entries added to it in place, or a new
			// Hashtable, are emitted.
			this.Style = this.Style_DefaultValue = new Hashtable();
			this.TextPath = this.TextPath_DefaultValue = new Highsoft.Web.Mvc.Charts.PlotOptionsGaugeDataLabelsTextPath();
			bool? flagUseHTML;
			this.UseHTML = this.UseHTML_DefaultValue = flagUseHTML = false;
			this.VerticalAlign = this.VerticalAlign_DefaultValue = PlotOptionsGaugeDataLabelsVerticalAlign.Top;
			double? dblX;
			// X defaults to 0 and Y to 15; Y set to 15.0 compares equal and is omitted, while Y
			// set to 0 is emitted.
			this.X = this.X_DefaultValue = dblX = (double?)0d;
			double? dblY;
			this.Y = this.Y_DefaultValue = dblY = 15;
			double? dblZIndex;
			this.ZIndex = this.ZIndex_DefaultValue = dblZIndex = 2;

			this.CustomFields = new Hashtable();
		}

		///<summary>
		///Enum value for align
		///</summary>
		public PlotOptionsGaugeDataLabelsAlign Align { get; set; }
		private PlotOptionsGaugeDataLabelsAlign Align_DefaultValue { get; set; }
		///<summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.allowOverlap">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.allowOverlap</a>
		///</para>
		///</summary>
		public bool? AllowOverlap { get; set; }
		private bool? AllowOverlap_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.animation">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.animation</a>
		///</para>
		///</summary>
		public Animation Animation { get; set; }
		private Animation Animation_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.animation">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.animation</a>
		///</para>
		///</summary>
		public bool? AnimationBool { get; set; }
		private bool? AnimationBool_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.backgroundColor">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.backgroundColor</a>
		///</para>
		///</summary>
		public string BackgroundColor { get; set; }
		private string BackgroundColor_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.borderColor">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.borderColor</a>
		///</para>
		///</summary>
		public string BorderColor { get; set; }
		private string BorderColor_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.borderRadius">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.borderRadius</a>
		///</para>
		///</summary>
		public double? BorderRadius { get; set; }
		private double? BorderRadius_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.borderWidth">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.borderWidth</a>
		///</para>
		///</summary>
		public double? BorderWidth { get; set; }
		private double? BorderWidth_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.className">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.className</a>
		///</para>
		///</summary>
		public string ClassName { get; set; }
		private string ClassName_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.color">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.color</a>
		///</para>
		///</summary>
		public string Color { get; set; }
		private string Color_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.crop">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.crop</a>
		///</para>
		///</summary>
		public bool? Crop { get; set; }
		private bool? Crop_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.defer">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.defer</a>
		///</para>
		///</summary>
		public bool? Defer { get; set; }
		private bool? Defer_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.enabled">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.enabled</a>
		///</para>
		///</summary>
		public bool? Enabled { get; set; }
		private bool? Enabled_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.filter">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.filter</a>
		///</para>
		///</summary>
		public PlotOptionsGaugeDataLabelsFilter Filter { get; set; }
		private PlotOptionsGaugeDataLabelsFilter Filter_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.format">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.format</a>
		///</para>
		///</summary>
		public string Format { get; set; }
		private string Format_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.formatter">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.formatter</a>
		///</para>
		///</summary>
		public string Formatter { get; set; }
		private string Formatter_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.inside">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.inside</a>
		///</para>
		///</summary>
		public bool? Inside { get; set; }
		private bool? Inside_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.nullFormat">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.nullFormat</a>
		///</para>
		///</summary>
		public string NullFormat { get; set; }
		private string NullFormat_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.nullFormat">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.nullFormat</a>
		///</para>
		///</summary>
		public bool? NullFormatBool { get; set; }
		private bool? NullFormatBool_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.nullFormatter">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.nullFormatter</a>
		///</para>
		///</summary>
		public string NullFormatter { get; set; }
		private string NullFormatter_DefaultValue { get; set; }

		///<summary>
		///Enum value for overflow
		///</summary>
		public PlotOptionsGaugeDataLabelsOverflow Overflow { get; set; }
		private PlotOptionsGaugeDataLabelsOverflow Overflow_DefaultValue { get; set; }
		///<summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.padding">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.padding</a>
		///</para>
		///</summary>
		public double? Padding { get; set; }
		private double? Padding_DefaultValue { get; set; }
		///<summary>
		///Enum value for position
		///</summary>
		public PlotOptionsGaugeDataLabelsPosition Position { get; set; }
		private PlotOptionsGaugeDataLabelsPosition Position_DefaultValue { get; set; }
		///<summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.rotation">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.rotation</a>
		///</para>
		///</summary>
		public double? Rotation { get; set; }
		private double? Rotation_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.shadow">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.shadow</a>
		///</para>
		///</summary>
		public Shadow Shadow { get; set; }
		private Shadow Shadow_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.shadow">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.shadow</a>
		///</para>
		///</summary>
		public bool? ShadowBool { get; set; }
		private bool? ShadowBool_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.shape">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.shape</a>
		///</para>
		///</summary>
		public string Shape { get; set; }
		private string Shape_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.style">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.style</a>
		///</para>
		///</summary>
		public Hashtable Style { get; set; }
		private Hashtable Style_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.textPath">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.textPath</a>
		///</para>
		///</summary>
		public PlotOptionsGaugeDataLabelsTextPath TextPath { get; set; }
		private PlotOptionsGaugeDataLabelsTextPath TextPath_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.useHTML">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.useHTML</a>
		///</para>
		///</summary>
		public bool? UseHTML { get; set; }
		private bool? UseHTML_DefaultValue { get; set; }

		///<summary>
		///Enum value for verticalAlign
		///</summary>
		public PlotOptionsGaugeDataLabelsVerticalAlign VerticalAlign { get; set; }
		private PlotOptionsGaugeDataLabelsVerticalAlign VerticalAlign_DefaultValue { get; set; }
		///<summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.x">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.x</a>
		///</para>
		///</summary>
		public double? X { get; set; }
		private double? X_DefaultValue { get; set; }
		///<summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.y">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.y</a>
		///</para>
		///</summary>
		public double? Y { get; set; }
		private double? Y_DefaultValue { get; set; }
		///<summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.zIndex">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.zIndex</a>
		///</para>
		///</summary>
		public double? ZIndex { get; set; }
		private double? ZIndex_DefaultValue { get; set; }

		/// <summary>
		/// ToHashtable reads its Count, so it must not be null; its keys only fill gaps that the
		/// typed properties leave.
		/// </summary>
		public Hashtable CustomFields { get; set; }

		/// <summary>
		/// Same caching and default-skipping rules as the other option classes. When two typed
		/// properties share a key, the later one replaces the earlier.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return h;
			}

			// Enum options are compared with their defaults; when they differ, the ToString name
			// goes through highcharts.FirstCharacterToLower before it is stored. Overflow,
			// position and verticalAlign follow the same path.
			if (this.Align != this.Align_DefaultValue)
			{
				h.Add("align", highcharts.FirstCharacterToLower(Align.ToString()));
			}
			bool? allowOverlap = this.AllowOverlap;
			bool? allowOverlap_Def = this.AllowOverlap_DefaultValue;
			// Nullable comparison: null equals only null. AllowOverlap defaults to false, so
			// setting it to true or to null both add the key, the latter with a null value.
			if (!(allowOverlap == allowOverlap_Def))
			{
				h.Add("allowOverlap", this.AllowOverlap);
			}
			// The Animation object's table is nested only when its IsDirty is true; otherwise the
			// key is left for AnimationBool or CustomFields.
			if (this.Animation.IsDirty(highcharts))
			{
				h.Add("animation", this.Animation.ToHashtable(highcharts));
			}
			bool? animationBool = this.AnimationBool;
			bool? animationBool_Def = this.AnimationBool_DefaultValue;
			// "animation" may already have been added from the Animation object above; this bool
			// form replaces it.
			if (!(animationBool == animationBool_Def))
			{
				// The indexer is used instead of Add because Add would throw when animation is
				// already present.
				h["animation"] = this.AnimationBool;
			}
			if (this.BackgroundColor != this.BackgroundColor_DefaultValue)
			{
				h.Add("backgroundColor", this.BackgroundColor);
			}
			if (this.BorderColor != this.BorderColor_DefaultValue)
			{
				h.Add("borderColor", this.BorderColor);
			}
			double? borderRadius = this.BorderRadius;
			double? borderRadius_Def = this.BorderRadius_DefaultValue;
			if (!(borderRadius == borderRadius_Def))
			{
				h.Add("borderRadius", this.BorderRadius);
			}
			double? borderWidth = this.BorderWidth;
			double? borderWidth_Def = this.BorderWidth_DefaultValue;
			if (!(borderWidth == borderWidth_Def))
			{
				h.Add("borderWidth", this.BorderWidth);
			}
			if (this.ClassName != this.ClassName_DefaultValue)
			{
				h.Add("className", this.ClassName);
			}
			if (this.Color != this.Color_DefaultValue)
			{
				h.Add("color", this.Color);
			}
			bool? crop = this.Crop;
			bool? crop_Def = this.Crop_DefaultValue;
			if (!(crop == crop_Def))
			{
				h.Add("crop", this.Crop);
			}
			bool? defer = this.Defer;
			bool? defer_Def = this.Defer_DefaultValue;
			if (!(defer == defer_Def))
			{
				h.Add("defer", this.Defer);
			}
			bool? enabled = this.Enabled;
			bool? enabled_Def = this.Enabled_DefaultValue;
			if (!(enabled == enabled_Def))
			{
				h.Add("enabled", this.Enabled);
			}
			// Filter's IsDirty runs its ToHashtable, which fills Filter's cache; the next call
			// returns that same table, and it is nested here by reference.
			if (this.Filter.IsDirty(highcharts))
			{
				h.Add("filter", this.Filter.ToHashtable(highcharts));
			}
			if (this.Format != this.Format_DefaultValue)
			{
				h.Add("format", this.Format);
			}
			// The formatter string is stored and also passed to highcharts.AddFunction under
			// formatter; nullFormatter below is handled the same way.
			if (this.Formatter != this.Formatter_DefaultValue)
			{
				h.Add("formatter", this.Formatter);
				highcharts.AddFunction("formatter", this.Formatter);
			}
			bool? inside = this.Inside;
			bool? inside_Def = this.Inside_DefaultValue;
			if (!(inside == inside_Def))
			{
				h.Add("inside", this.Inside);
			}
			if (this.NullFormat != this.NullFormat_DefaultValue)
			{
				h.Add("nullFormat", this.NullFormat);
			}
			bool? nullFormat = this.NullFormatBool;
			bool? nullFormat_Def = this.NullFormatBool_DefaultValue;
			if (!(nullFormat == nullFormat_Def))
			{
				// Shares the "nullFormat" key with the string form above and replaces it.
				h["nullFormat"] = this.NullFormatBool;
			}
			if (this.NullFormatter != this.NullFormatter_DefaultValue)
			{
				h.Add("nullFormatter", this.NullFormatter);
				highcharts.AddFunction("nullFormatter", this.NullFormatter);
			}
			if (this.Overflow != this.Overflow_DefaultValue)
			{
				h.Add("overflow", highcharts.FirstCharacterToLower(Overflow.ToString()));
			}
			double? padding = this.Padding;
			double? padding_Def = this.Padding_DefaultValue;
			if (!(padding == padding_Def))
			{
				h.Add("padding", this.Padding);
			}
			if (this.Position != this.Position_DefaultValue)
			{
				h.Add("position", highcharts.FirstCharacterToLower(Position.ToString()));
			}
			double? rotation = this.Rotation;
			double? rotation_Def = this.Rotation_DefaultValue;
			if (!(rotation == rotation_Def))
			{
				h.Add("rotation", this.Rotation);
			}
			if (this.Shadow.IsDirty(highcharts))
			{
				h.Add("shadow", this.Shadow.ToHashtable(highcharts));
			}
			bool? shadowBool = this.ShadowBool;
			bool? shadowBool_Def = this.ShadowBool_DefaultValue;
			// ShadowBool defaults to false, so true emits shadow: true and null emits shadow:
			// null, either one replacing a Shadow table.
			if (!(shadowBool == shadowBool_Def))
			{
				// Shares the "shadow" key with the Shadow object and replaces it.
				h["shadow"] = this.ShadowBool;
			}
			if (this.Shape != this.Shape_DefaultValue)
			{
				h.Add("shape", this.Shape);
			}
			// Entries added to the default table, or a new table, are emitted.
			if (this.Style != this.Style_DefaultValue || this.Style.Count > 0)
			{
				// The Style table itself is stored, not a copy, so entries added to Style before h
				// is serialized appear in the JSON. A Style set to null differs from the default
				// and is stored as style: null.
				h.Add("style", this.Style);
			}
			// TextPath's Enabled defaults to false, so its IsDirty stays false until Enabled or
			// Attributes changes or it gets a custom field.
			if (this.TextPath.IsDirty(highcharts))
			{
				h.Add("textPath", this.TextPath.ToHashtable(highcharts));
			}
			bool? useHTML = this.UseHTML;
			bool? useHTML_Def = this.UseHTML_DefaultValue;
			if (!(useHTML == useHTML_Def))
			{
				h.Add("useHTML", this.UseHTML);
			}
			if (this.VerticalAlign != this.VerticalAlign_DefaultValue)
			{
				h.Add("verticalAlign", highcharts.FirstCharacterToLower(VerticalAlign.ToString()));
			}
			double? x = this.X;
			double? x_Def = this.X_DefaultValue;
			if (!(x == x_Def))
			{
				h.Add("x", this.X);
			}
			double? y = this.Y;
			double? y_Def = this.Y_DefaultValue;
			if (!(y == y_Def))
			{
				h.Add("y", this.Y);
			}
			double? zIndex = this.ZIndex;
			double? zIndex_Def = this.ZIndex_DefaultValue;
			if (!(zIndex == zIndex_Def))
			{
				h.Add("zIndex", this.ZIndex);
			}


			// Custom keys never override typed ones; a custom align, for example, is used only
			// while Align still equals Center.
			if (CustomFields.Count > 0)
			{
				foreach (object key in CustomFields.Keys)
				{
					if (h.ContainsKey(key) == false)
						h.Add(key, CustomFields[key]);
				}
			}

			return h;
		}
		/// <summary>
		/// Reads the cache only; call IsDirty or ToHashtable first, or the result is an empty
		/// string.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				string json = JsonConvert.SerializeObject(h);

				return json;
			}

			return "";
		}
		/// <summary>
		/// Through ToHashtable this fills the cache, which is why ToHashtable above can call
		/// IsDirty and then ToHashtable on Filter and TextPath and get one table.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			Hashtable h = ToHashtable(highcharts);

			return h.Count > 0;
		}
	}
}
