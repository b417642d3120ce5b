/*
 * Collects the options of a pyramid-type series as nullable properties, and pairs each one with a
 * private copy of the value the constructor gave it. ToHashtable compares every property against
 * its copy and writes only the ones that differ into a Hashtable under camelCase option keys.
 * Nested option objects are asked through IsDirty and embed their own ToHashtable results. The
 * filled table is kept in a private field and returned unchanged by later calls once it is
 * non-empty. ToJSON only serializes that stored table, so ToHashtable or IsDirty must run before
 * it.
 */
using System.Collections.Generic;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Overrides BaseObject's internal ToHashtable, ToJSON and IsDirty, so code holding this object
	/// as a BaseObject can ask whether anything changed and embed the resulting table.
	/// </summary>
	public class PlotOptionsPyramid : BaseObject
	{
		/// <summary>
		/// Serves as both output and cache. The first ToHashtable call that finds a changed option
		/// fills it, and every later call returns this same instance. ToJSON reads it directly.
		/// </summary>
		private System.Collections.Hashtable attributes = new System.Collections.Hashtable();

		/// <summary>
		/// Each line assigns one value to both the public property and its private _DefaultValue
		/// twin through a chained assignment. Right after construction, every scalar comparison in
		/// ToHashtable therefore finds no difference.
		/// </summary>
		public PlotOptionsPyramid ()
		{
			// For object-valued options such as this one, the property and its default hold the
			// same instance. Whether the option is written is decided by that instance's IsDirty,
			// not by a reference comparison with the default.
			this.Accessibility = Accessibility_DefaultValue = new PlotOptionsPyramidAccessibility();
			this.AllowPointSelect = AllowPointSelect_DefaultValue = false;
			this.Animation = Animation_DefaultValue = new Animation();
			this.AnimationBool = AnimationBool_DefaultValue = true;
			// String options compare by value with the string != operator, so assigning another
			// "#ffffff" still counts as unchanged.
			this.BorderColor = BorderColor_DefaultValue = "#ffffff";
			// BorderRadius and FillColor are typed object, so != compares references. Any non-null
			// value, even a boxed number, differs from the null default and is written.
			this.BorderRadius = BorderRadius_DefaultValue = null;
			this.BorderRadiusString = BorderRadiusString_DefaultValue = "null";
			this.BorderRadiusNumber = BorderRadiusNumber_DefaultValue = null;
			this.BorderWidth = BorderWidth_DefaultValue = 1;
			// Center, Colors and Keys share one array or list instance with their default, and !=
			// compares these by reference. Changing elements in place, for example Center[0] =
			// "40%", leaves the reference equal, so nothing is written. Assigning a new array such
			// as new string[]{"40%", "50%"} makes it differ and emits "center".
			this.Center = Center_DefaultValue = new string[]{"50%", "50%"};
			// With an empty-string default, assigning null counts as a change, because null != ""
			// is true. className would then be written with a null value.
			this.ClassName = ClassName_DefaultValue = "";
			this.Clip = Clip_DefaultValue = true;
			this.Color = Color_DefaultValue = "";
			this.ColorAxis = ColorAxis_DefaultValue = "0";
			this.ColorAxisNumber = ColorAxisNumber_DefaultValue = null;
			this.ColorAxisBool = ColorAxisBool_DefaultValue = null;
			this.ColorIndex = ColorIndex_DefaultValue = null;
			this.ColorKey = ColorKey_DefaultValue = "y";
			// Calling Colors.Add on this constructed list does not make "colors" appear. Only
			// assigning a different list does.
			this.Colors = Colors_DefaultValue = new List<string>();
			this.Crisp = Crisp_DefaultValue = true;
			this.Cursor = Cursor_DefaultValue = PlotOptionsPyramidCursor.None;
			// Custom is a Hashtable compared by reference, so entries added to the constructed
			// table are not written. Only a replacement table is stored under "custom".
			this.Custom = Custom_DefaultValue = new Hashtable();
			this.DataLabels = DataLabels_DefaultValue = new PlotOptionsPyramidDataLabels();
			this.Depth = Depth_DefaultValue = 0;
			this.Description = Description_DefaultValue = "";
			this.EnableMouseTracking = EnableMouseTracking_DefaultValue = true;
			this.EndAngle = EndAngle_DefaultValue = null;
			this.Events = Events_DefaultValue = new PlotOptionsPyramidEvents();
			this.FillColor = FillColor_DefaultValue = null;
			this.Height = Height_DefaultValue = "100%";
			this.HeightNumber = HeightNumber_DefaultValue = null;
			this.IgnoreHiddenPoint = IgnoreHiddenPoint_DefaultValue = true;
			this.InactiveOtherPoints = InactiveOtherPoints_DefaultValue = false;
			// Options whose default is null are written as soon as they hold any value, false
			// included, because the lifted != treats null and false as different.
			this.IncludeInDataExport = IncludeInDataExport_DefaultValue = null;
			this.Keys = Keys_DefaultValue = new List<string>();
			this.LegendSymbol = LegendSymbol_DefaultValue = PlotOptionsPyramidLegendSymbol.Rectangle;
			this.Linecap = Linecap_DefaultValue = PlotOptionsPyramidLinecap.Round;
			this.MinSize = MinSize_DefaultValue = "80";
			this.MinSizeNumber = MinSizeNumber_DefaultValue = null;
			this.NeckHeight = NeckHeight_DefaultValue = "25%";
			this.NeckHeightNumber = NeckHeightNumber_DefaultValue = null;
			this.NeckWidth = NeckWidth_DefaultValue = "30%";
			this.NeckWidthNumber = NeckWidthNumber_DefaultValue = null;
			this.OnPoint = OnPoint_DefaultValue = new PlotOptionsPyramidOnPoint();
			// Setting Opacity to exactly 1 again writes nothing. Setting 0.5 writes "opacity" with
			// 0.5.
			this.Opacity = Opacity_DefaultValue = (double) 1;
			this.Point = Point_DefaultValue = new PlotOptionsPyramidPoint();
			this.PointDescriptionFormat = PointDescriptionFormat_DefaultValue = "";
			this.PointDescriptionFormatter = PointDescriptionFormatter_DefaultValue = "";
			this.RelativeXValue = RelativeXValue_DefaultValue = false;
			this.Reversed = Reversed_DefaultValue = false;
			this.Selected = Selected_DefaultValue = false;
			this.Shadow = Shadow_DefaultValue = new Shadow();
			this.ShadowBool = ShadowBool_DefaultValue = false;
			this.ShowCheckbox = ShowCheckbox_DefaultValue = false;
			this.ShowInLegend = ShowInLegend_DefaultValue = null;
			this.SkipKeyboardNavigation = SkipKeyboardNavigation_DefaultValue = null;
			this.SlicedOffset = SlicedOffset_DefaultValue = 10;
			this.Sonification = Sonification_DefaultValue = new PlotOptionsPyramidSonification();
			this.StartAngle = StartAngle_DefaultValue = 0;
			this.States = States_DefaultValue = new PlotOptionsPyramidStates();
			this.StickyTracking = StickyTracking_DefaultValue = true;
			this.Thickness = Thickness_DefaultValue = null;
			this.Tooltip = Tooltip_DefaultValue = new PlotOptionsPyramidTooltip();
			this.UseOhlcData = UseOhlcData_DefaultValue = null;
			this.Visible = Visible_DefaultValue = true;
			this.Width = Width_DefaultValue = "90%";
			this.WidthNumber = WidthNumber_DefaultValue = null;

			// CustomFields has no default twin. Its entries are merged at the end of ToHashtable
			// under keys that no named option has already used.
			this.CustomFields = new Hashtable();
		}

		public PlotOptionsPyramidAccessibility Accessibility { get; set; }
		/// <summary>
		/// The private defaults have setters, but the shown code assigns them only in the
		/// constructor, so they keep their construction-time values for the life of the object.
		/// </summary>
		private PlotOptionsPyramidAccessibility Accessibility_DefaultValue { get; set; }
		public bool? AllowPointSelect { get; set; }
		private bool? AllowPointSelect_DefaultValue { get; set; }
		public Animation Animation { get; set; }
		private Animation Animation_DefaultValue { get; set; }
		public bool? AnimationBool { get; set; }
		private bool? AnimationBool_DefaultValue { get; set; }
		public string BorderColor { get; set; }
		private string BorderColor_DefaultValue { get; set; }
		public object BorderRadius { get; set; }
		private object BorderRadius_DefaultValue { get; set; }
		public string BorderRadiusString { get; set; }
		private string BorderRadiusString_DefaultValue { get; set; }
		public double? BorderRadiusNumber { get; set; }
		private double? BorderRadiusNumber_DefaultValue { get; set; }
		public double? BorderWidth { get; set; }
		private double? BorderWidth_DefaultValue { get; set; }
		public string[] Center { get; set; }
		private string[] Center_DefaultValue { get; set; }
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
		public double? ColorIndex { get; set; }
		private double? ColorIndex_DefaultValue { get; set; }
		public string ColorKey { get; set; }
		private string ColorKey_DefaultValue { get; set; }
		public List<string> Colors { get; set; }
		private List<string> Colors_DefaultValue { get; set; }
		public bool? Crisp { get; set; }
		private bool? Crisp_DefaultValue { get; set; }
		public PlotOptionsPyramidCursor Cursor { get; set; }
		private PlotOptionsPyramidCursor Cursor_DefaultValue { get; set; }
		public System.Collections.Hashtable Custom { get; set; }
		private System.Collections.Hashtable Custom_DefaultValue { get; set; }
		public PlotOptionsPyramidDataLabels DataLabels { get; set; }
		private PlotOptionsPyramidDataLabels DataLabels_DefaultValue { get; set; }
		public double? Depth { get; set; }
		private double? Depth_DefaultValue { get; set; }
		public string Description { get; set; }
		private string Description_DefaultValue { get; set; }
		public bool? EnableMouseTracking { get; set; }
		private bool? EnableMouseTracking_DefaultValue { get; set; }
		public double? EndAngle { get; set; }
		private double? EndAngle_DefaultValue { get; set; }
		public PlotOptionsPyramidEvents Events { get; set; }
		private PlotOptionsPyramidEvents Events_DefaultValue { get; set; }
		public object FillColor { get; set; }
		private object FillColor_DefaultValue { get; set; }
		public string Height { get; set; }
		private string Height_DefaultValue { get; set; }
		public double? HeightNumber { get; set; }
		private double? HeightNumber_DefaultValue { get; set; }
		public bool? IgnoreHiddenPoint { get; set; }
		private bool? IgnoreHiddenPoint_DefaultValue { get; set; }
		public bool? InactiveOtherPoints { get; set; }
		private bool? InactiveOtherPoints_DefaultValue { get; set; }
		public bool? IncludeInDataExport { get; set; }
		private bool? IncludeInDataExport_DefaultValue { get; set; }
		public List<string> Keys { get; set; }
		private List<string> Keys_DefaultValue { get; set; }
		public PlotOptionsPyramidLegendSymbol LegendSymbol { get; set; }
		private PlotOptionsPyramidLegendSymbol LegendSymbol_DefaultValue { get; set; }
		public PlotOptionsPyramidLinecap Linecap { get; set; }
		private PlotOptionsPyramidLinecap Linecap_DefaultValue { get; set; }
		public string MinSize { get; set; }
		private string MinSize_DefaultValue { get; set; }
		public double? MinSizeNumber { get; set; }
		private double? MinSizeNumber_DefaultValue { get; set; }
		public string NeckHeight { get; set; }
		private string NeckHeight_DefaultValue { get; set; }
		public double? NeckHeightNumber { get; set; }
		private double? NeckHeightNumber_DefaultValue { get; set; }
		public string NeckWidth { get; set; }
		private string NeckWidth_DefaultValue { get; set; }
		public double? NeckWidthNumber { get; set; }
		private double? NeckWidthNumber_DefaultValue { get; set; }
		public PlotOptionsPyramidOnPoint OnPoint { get; set; }
		private PlotOptionsPyramidOnPoint OnPoint_DefaultValue { get; set; }
		public double? Opacity { get; set; }
		private double? Opacity_DefaultValue { get; set; }
		public PlotOptionsPyramidPoint Point { get; set; }
		private PlotOptionsPyramidPoint Point_DefaultValue { get; set; }
		public string PointDescriptionFormat { get; set; }
		private string PointDescriptionFormat_DefaultValue { get; set; }
		public string PointDescriptionFormatter { get; set; }
		private string PointDescriptionFormatter_DefaultValue { get; set; }
		public bool? RelativeXValue { get; set; }
		private bool? RelativeXValue_DefaultValue { get; set; }
		public bool? Reversed { get; set; }
		private bool? Reversed_DefaultValue { get; set; }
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
		public double? SlicedOffset { get; set; }
		private double? SlicedOffset_DefaultValue { get; set; }
		public PlotOptionsPyramidSonification Sonification { get; set; }
		private PlotOptionsPyramidSonification Sonification_DefaultValue { get; set; }
		public double? StartAngle { get; set; }
		private double? StartAngle_DefaultValue { get; set; }
		public PlotOptionsPyramidStates States { get; set; }
		private PlotOptionsPyramidStates States_DefaultValue { get; set; }
		public bool? StickyTracking { get; set; }
		private bool? StickyTracking_DefaultValue { get; set; }
		public double? Thickness { get; set; }
		private double? Thickness_DefaultValue { get; set; }
		public PlotOptionsPyramidTooltip Tooltip { get; set; }
		private PlotOptionsPyramidTooltip Tooltip_DefaultValue { get; set; }
		public bool? UseOhlcData { get; set; }
		private bool? UseOhlcData_DefaultValue { get; set; }
		public bool? Visible { get; set; }
		private bool? Visible_DefaultValue { get; set; }
		public string Width { get; set; }
		private string Width_DefaultValue { get; set; }
		public double? WidthNumber { get; set; }
		private double? WidthNumber_DefaultValue { get; set; }
		/// <summary>
		/// Keys are matched by Hashtable key equality. A string key like "width" therefore collides
		/// with the named width option and is skipped when that option was written.
		/// </summary>
		public System.Collections.Hashtable CustomFields { get; set; }

		/// <summary>
		/// Builds the table in a fixed order, and custom fields come last. Each option that differs
		/// from its default is stored under its camelCase key. Nested objects contribute their own
		/// ToHashtable, and enum values go through highcharts.FirstCharacterToLower. The first
		/// writer of a key uses Add, which throws ArgumentException if the key already exists.
		/// Later variants of the same key use the indexer, and any new option must follow that
		/// split.
		/// </summary>
		internal override Hashtable ToHashtable (Highcharts highcharts)
		{
			// Once any entry exists, the stored table is returned as is, so option changes made
			// after the first non-empty build are not reflected. If nothing differed, the table
			// stays empty and the whole comparison runs again on the next call.
			if (this.attributes.Count > 0)
			{
				return this.attributes;
			}

			// IsDirty is asked first and ToHashtable only when it returns true. A nested object
			// that reports clean therefore adds no key at all, rather than an empty table.
			if (this.Accessibility.IsDirty(highcharts))
			{
				this.attributes.Add("accessibility", this.Accessibility.ToHashtable(highcharts));
			}
			if (this.AllowPointSelect != AllowPointSelect_DefaultValue)
			{
				this.attributes.Add("allowPointSelect", this.AllowPointSelect);
			}
			// Animation and AnimationBool both write the "animation" key; the later form,
			// AnimationBool, replaces the earlier. The same holds for each group of variants
			// sharing a key, such as borderRadius, colorAxis, height, minSize, neckHeight,
			// neckWidth, shadow and width.
			if (this.Animation.IsDirty(highcharts))
			{
				this.attributes.Add("animation", this.Animation.ToHashtable(highcharts));
			}
			if (this.AnimationBool != AnimationBool_DefaultValue)
			{
				this.attributes["animation"] = this.AnimationBool;
			}
			if (this.BorderColor != BorderColor_DefaultValue)
			{
				this.attributes.Add("borderColor", this.BorderColor);
			}
			// Up to three variants can write "borderRadius"; a later one replaces an earlier one.
			if (this.BorderRadius != BorderRadius_DefaultValue)
			{
				this.attributes.Add("borderRadius", this.BorderRadius);
			}
			if (this.BorderRadiusString != BorderRadiusString_DefaultValue)
			{
				this.attributes["borderRadius"] = this.BorderRadiusString;
			}
			if (this.BorderRadiusNumber != BorderRadiusNumber_DefaultValue)
			{
				this.attributes["borderRadius"] = this.BorderRadiusNumber;
			}
			if (this.BorderWidth != BorderWidth_DefaultValue)
			{
				this.attributes.Add("borderWidth", this.BorderWidth);
			}
			if (this.Center != Center_DefaultValue)
			{
				this.attributes.Add("center", this.Center);
			}
			if (this.ClassName != ClassName_DefaultValue)
			{
				this.attributes.Add("className", this.ClassName);
			}
			if (this.Clip != Clip_DefaultValue)
			{
				this.attributes.Add("clip", this.Clip);
			}
			if (this.Color != Color_DefaultValue)
			{
				this.attributes.Add("color", this.Color);
			}
			if (this.ColorAxis != ColorAxis_DefaultValue)
			{
				this.attributes.Add("colorAxis", this.ColorAxis);
			}
			if (this.ColorAxisNumber != ColorAxisNumber_DefaultValue)
			{
				this.attributes["colorAxis"] = this.ColorAxisNumber;
			}
			if (this.ColorAxisBool != ColorAxisBool_DefaultValue)
			{
				this.attributes["colorAxis"] = this.ColorAxisBool;
			}
			if (this.ColorIndex != ColorIndex_DefaultValue)
			{
				this.attributes.Add("colorIndex", this.ColorIndex);
			}
			if (this.ColorKey != ColorKey_DefaultValue)
			{
				this.attributes.Add("colorKey", this.ColorKey);
			}
			if (this.Colors != Colors_DefaultValue)
			{
				this.attributes.Add("colors", this.Colors);
			}
			if (this.Crisp != Crisp_DefaultValue)
			{
				this.attributes.Add("crisp", this.Crisp);
			}
			// Enum options are written as text: the member name with its first character lowered.
			// The default member, None here, is never written.
			if (this.Cursor != Cursor_DefaultValue)
			{
				this.attributes.Add("cursor", highcharts.FirstCharacterToLower(this.Cursor.ToString()));
			}
			if (this.Custom != Custom_DefaultValue)
			{
				this.attributes.Add("custom", this.Custom);
			}
			if (this.DataLabels.IsDirty(highcharts))
			{
				this.attributes.Add("dataLabels", this.DataLabels.ToHashtable(highcharts));
			}
			if (this.Depth != Depth_DefaultValue)
			{
				this.attributes.Add("depth", this.Depth);
			}
			if (this.Description != Description_DefaultValue)
			{
				this.attributes.Add("description", this.Description);
			}
			if (this.EnableMouseTracking != EnableMouseTracking_DefaultValue)
			{
				this.attributes.Add("enableMouseTracking", this.EnableMouseTracking);
			}
			if (this.EndAngle != EndAngle_DefaultValue)
			{
				this.attributes.Add("endAngle", this.EndAngle);
			}
			if (this.Events.IsDirty(highcharts))
			{
				this.attributes.Add("events", this.Events.ToHashtable(highcharts));
			}
			if (this.FillColor != FillColor_DefaultValue)
			{
				this.attributes.Add("fillColor", this.FillColor);
			}
			if (this.Height != Height_DefaultValue)
			{
				this.attributes.Add("height", this.Height);
			}
			if (this.HeightNumber != HeightNumber_DefaultValue)
			{
				this.attributes["height"] = this.HeightNumber;
			}
			if (this.IgnoreHiddenPoint != IgnoreHiddenPoint_DefaultValue)
			{
				this.attributes.Add("ignoreHiddenPoint", this.IgnoreHiddenPoint);
			}
			if (this.InactiveOtherPoints != InactiveOtherPoints_DefaultValue)
			{
				this.attributes.Add("inactiveOtherPoints", this.InactiveOtherPoints);
			}
			if (this.IncludeInDataExport != IncludeInDataExport_DefaultValue)
			{
				this.attributes.Add("includeInDataExport", this.IncludeInDataExport);
			}
			if (this.Keys != Keys_DefaultValue)
			{
				this.attributes.Add("keys", this.Keys);
			}
			if (this.LegendSymbol != LegendSymbol_DefaultValue)
			{
				this.attributes.Add("legendSymbol", highcharts.FirstCharacterToLower(this.LegendSymbol.ToString()));
			}
			if (this.Linecap != Linecap_DefaultValue)
			{
				this.attributes.Add("linecap", highcharts.FirstCharacterToLower(this.Linecap.ToString()));
			}
			if (this.MinSize != MinSize_DefaultValue)
			{
				this.attributes.Add("minSize", this.MinSize);
			}
			if (this.MinSizeNumber != MinSizeNumber_DefaultValue)
			{
				this.attributes["minSize"] = this.MinSizeNumber;
			}
			if (this.NeckHeight != NeckHeight_DefaultValue)
			{
				this.attributes.Add("neckHeight", this.NeckHeight);
			}
			if (this.NeckHeightNumber != NeckHeightNumber_DefaultValue)
			{
				this.attributes["neckHeight"] = this.NeckHeightNumber;
			}
			if (this.NeckWidth != NeckWidth_DefaultValue)
			{
				this.attributes.Add("neckWidth", this.NeckWidth);
			}
			if (this.NeckWidthNumber != NeckWidthNumber_DefaultValue)
			{
				this.attributes["neckWidth"] = this.NeckWidthNumber;
			}
			if (this.OnPoint.IsDirty(highcharts))
			{
				this.attributes.Add("onPoint", this.OnPoint.ToHashtable(highcharts));
			}
			if (this.Opacity != Opacity_DefaultValue)
			{
				this.attributes.Add("opacity", this.Opacity);
			}
			if (this.Point.IsDirty(highcharts))
			{
				this.attributes.Add("point", this.Point.ToHashtable(highcharts));
			}
			if (this.PointDescriptionFormat != PointDescriptionFormat_DefaultValue)
			{
				this.attributes.Add("pointDescriptionFormat", this.PointDescriptionFormat);
			}
			// The formatter text is stored under "pointDescriptionFormatter" and is also passed to
			// highcharts.AddFunction with the same key. The Highcharts object thus receives it
			// separately from this table.
			if (this.PointDescriptionFormatter != PointDescriptionFormatter_DefaultValue)
			{
				this.attributes.Add("pointDescriptionFormatter", this.PointDescriptionFormatter);
				highcharts.AddFunction("pointDescriptionFormatter", this.PointDescriptionFormatter);
			}
			if (this.RelativeXValue != RelativeXValue_DefaultValue)
			{
				this.attributes.Add("relativeXValue", this.RelativeXValue);
			}
			if (this.Reversed != Reversed_DefaultValue)
			{
				this.attributes.Add("reversed", this.Reversed);
			}
			if (this.Selected != Selected_DefaultValue)
			{
				this.attributes.Add("selected", this.Selected);
			}
			if (this.Shadow.IsDirty(highcharts))
			{
				this.attributes.Add("shadow", this.Shadow.ToHashtable(highcharts));
			}
			if (this.ShadowBool != ShadowBool_DefaultValue)
			{
				this.attributes["shadow"] = this.ShadowBool;
			}
			if (this.ShowCheckbox != ShowCheckbox_DefaultValue)
			{
				this.attributes.Add("showCheckbox", this.ShowCheckbox);
			}
			if (this.ShowInLegend != ShowInLegend_DefaultValue)
			{
				this.attributes.Add("showInLegend", this.ShowInLegend);
			}
			if (this.SkipKeyboardNavigation != SkipKeyboardNavigation_DefaultValue)
			{
				this.attributes.Add("skipKeyboardNavigation", this.SkipKeyboardNavigation);
			}
			if (this.SlicedOffset != SlicedOffset_DefaultValue)
			{
				this.attributes.Add("slicedOffset", this.SlicedOffset);
			}
			if (this.Sonification.IsDirty(highcharts))
			{
				this.attributes.Add("sonification", this.Sonification.ToHashtable(highcharts));
			}
			if (this.StartAngle != StartAngle_DefaultValue)
			{
				this.attributes.Add("startAngle", this.StartAngle);
			}
			if (this.States.IsDirty(highcharts))
			{
				this.attributes.Add("states", this.States.ToHashtable(highcharts));
			}
			if (this.StickyTracking != StickyTracking_DefaultValue)
			{
				this.attributes.Add("stickyTracking", this.StickyTracking);
			}
			if (this.Thickness != Thickness_DefaultValue)
			{
				this.attributes.Add("thickness", this.Thickness);
			}
			if (this.Tooltip.IsDirty(highcharts))
			{
				this.attributes.Add("tooltip", this.Tooltip.ToHashtable(highcharts));
			}
			if (this.UseOhlcData != UseOhlcData_DefaultValue)
			{
				this.attributes.Add("useOhlcData", this.UseOhlcData);
			}
			if (this.Visible != Visible_DefaultValue)
			{
				this.attributes.Add("visible", this.Visible);
			}
			if (this.Width != Width_DefaultValue)
			{
				this.attributes.Add("width", this.Width);
			}
			if (this.WidthNumber != WidthNumber_DefaultValue)
			{
				this.attributes["width"] = this.WidthNumber;
			}

			// Custom fields are added after every named option, so they can only fill keys that
			// are still free.
			if (this.CustomFields.Count > 0)
			{
				foreach (object customField in this.CustomFields.Keys)
				{
					// The ContainsKey check keeps a custom field from overriding a named option
					// and avoids the ArgumentException that Add throws on a duplicate key. For
					// example, with Width set to "80%" and CustomFields["width"] = "50%", the
					// output keeps "80%".
					if (!this.attributes.ContainsKey(customField))
					{
						this.attributes.Add(customField, this.CustomFields[customField]);
					}
				}
			}
			// Returns the field itself, not a copy. Changes a caller makes to the returned table
			// also change what ToJSON later serializes and what later ToHashtable calls return.
			return this.attributes;
		}

		/// <summary>
		/// Serializes the stored table with Newtonsoft.Json but never builds it. If called before
		/// ToHashtable or IsDirty, or when nothing differs from the defaults, it returns an empty
		/// string rather than "{}".
		/// </summary>
		internal override string ToJSON (Highcharts highcharts)
		{
			if (this.attributes.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.attributes);
			}
			return "";
		}

		/// <summary>
		/// Reports a change by building the table, so calling IsDirty also fills the cache that
		/// ToHashtable and ToJSON use afterwards. It returns false for an object whose options all
		/// equal their defaults, whose nested objects all report clean and which has no custom
		/// fields.
		/// </summary>
		internal override bool IsDirty (Highcharts highcharts)
		{
			return this.ToHashtable(highcharts).Count > 0;
		}
	}
}
