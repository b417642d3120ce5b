/*
 * Holds chart options for polygon series points: the drag guide box, point events, data labels,
 * and their nested animation, filter and text path objects. Each class turns its options into a
 * Hashtable that holds only the values differing from those set in its constructor. Each class
 * keeps that table in its private field h. The first ToHashtable or IsDirty call that finds
 * anything to write fills h, and later calls return it unchanged. ToJSON only serializes that
 * stored table, so it returns an empty string until one of those calls has filled it.
 * PolygonSeriesDataLabels nests its Animation, Filter, Shadow and TextPath objects by asking each
 * one IsDirty and embedding its table. CustomFields entries are merged last and never replace a
 * key already set by a property.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Options for the drag guide box. The constructor values are also the baseline, so a property
	/// is written only when set to something else: LineWidth = 2 gives lineWidth 2, while LineWidth
	/// = 1 writes nothing.
	/// </summary>
	public class PolygonSeriesDataDragDropGuideBoxDefault : BaseObject
	{
		/// <summary>
		/// Cache of the built options. Once it holds any entry, ToHashtable returns it as is, so
		/// property changes made after that point do not appear in the output.
		/// </summary>
		private Hashtable h = new Hashtable();
		
		public PolygonSeriesDataDragDropGuideBoxDefault()
		{
			// Each line sets the property and its private default to the same value. ToHashtable
			// compares against that default, so these are exactly the values left out of the
			// output.
			ClassName = ClassName_DefaultValue = "highcharts-drag-box-default";
			Color = Color_DefaultValue = "rgba(0, 0, 0, 0.1)";
			Cursor = Cursor_DefaultValue = "move";
			LineColor = LineColor_DefaultValue = "#888";
			LineWidth = LineWidth_DefaultValue = 1;
			ZIndex = ZIndex_DefaultValue = 900;
			CustomFields = new Hashtable();
		}
		
		public string ClassName { get; set; }
		private string ClassName_DefaultValue { get; set; }
		
		public string Color { get; set; }
		private string Color_DefaultValue { get; set; }
		
		public string Cursor { get; set; }
		private string Cursor_DefaultValue { get; set; }
		
		public string LineColor { get; set; }
		private string LineColor_DefaultValue { get; set; }
		
		public double? LineWidth { get; set; }
		private double? LineWidth_DefaultValue { get; set; }
		
		public double? ZIndex { get; set; }
		private double? ZIndex_DefaultValue { get; set; }
		
		
		public Hashtable CustomFields { get; set; }
		
		/// <summary>
		/// Builds the table by comparing each property with its default using !=. For the double?
		/// properties this also counts null as a change, so LineWidth = null writes lineWidth with
		/// a null value.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			// Returning early also keeps the Add calls below from meeting keys that are already
			// present, which would throw ArgumentException.
			if (this.h.Count > 0)
			{
				return this.h;
			}
			
			// String != compares contents, so assigning a new string equal to
			// "highcharts-drag-box-default" still counts as unchanged.
			if (this.ClassName != this.ClassName_DefaultValue)
			{
				this.h.Add("className", this.ClassName);
			}
			if (this.Color != this.Color_DefaultValue)
			{
				this.h.Add("color", this.Color);
			}
			if (this.Cursor != this.Cursor_DefaultValue)
			{
				this.h.Add("cursor", this.Cursor);
			}
			if (this.LineColor != this.LineColor_DefaultValue)
			{
				this.h.Add("lineColor", this.LineColor);
			}
			// The nullable doubles compare by value, so LineWidth = 1.0 matches the default 1 and
			// is skipped.
			if (this.LineWidth != this.LineWidth_DefaultValue)
			{
				this.h.Add("lineWidth", this.LineWidth);
			}
			if (this.ZIndex != this.ZIndex_DefaultValue)
			{
				this.h.Add("zIndex", this.ZIndex);
			}
			
			// Custom keys are copied only where no property already wrote that key.
			// CustomFields["color"] is dropped when Color was changed, but kept when Color stays
			// at its default.
			if (this.CustomFields.Count > 0)
			{
				foreach(var key in CustomFields.Keys)
				{
					if (h.ContainsKey(key) == false) { h.Add(key, CustomFields[key]); }
				}
			}
			
			return this.h;
		}
		
		/// <summary>
		/// Serializes only the cached table and never builds it. Calling this before ToHashtable or
		/// IsDirty yields an empty string even when properties were changed.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return JsonConvert.SerializeObject(h);
			}
			return "";
		}
		
		/// <summary>
		/// Builds and caches the table as a side effect, so a caller that checks IsDirty and then
		/// calls ToHashtable gets the same instance back.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return this.ToHashtable(highcharts).Count > 0;
		}
	}

	/// <summary>
	/// Event handlers are held as strings with an empty-string default. Any non-empty value, and
	/// also null, differs from that default and is written.
	/// </summary>
	public class PolygonSeriesDataEvents : BaseObject
	{
		private Hashtable h = new Hashtable();
		
		public PolygonSeriesDataEvents()
		{
			Click = Click_DefaultValue = "";
			Drag = Drag_DefaultValue = "";
			DragStart = DragStart_DefaultValue = "";
			Drop = Drop_DefaultValue = "";
			MouseOut = MouseOut_DefaultValue = "";
			MouseOver = MouseOver_DefaultValue = "";
			Remove = Remove_DefaultValue = "";
			Select = Select_DefaultValue = "";
			Unselect = Unselect_DefaultValue = "";
			Update = Update_DefaultValue = "";
			CustomFields = new Hashtable();
		}
		
		public string Click { get; set; }
		private string Click_DefaultValue { get; set; }
		
		public string Drag { get; set; }
		private string Drag_DefaultValue { get; set; }
		
		public string DragStart { get; set; }
		private string DragStart_DefaultValue { get; set; }
		
		public string Drop { get; set; }
		private string Drop_DefaultValue { get; set; }
		
		public string MouseOut { get; set; }
		private string MouseOut_DefaultValue { get; set; }
		
		public string MouseOver { get; set; }
		private string MouseOver_DefaultValue { get; set; }
		
		public string Remove { get; set; }
		private string Remove_DefaultValue { get; set; }
		
		public string Select { get; set; }
		private string Select_DefaultValue { get; set; }
		
		public string Unselect { get; set; }
		private string Unselect_DefaultValue { get; set; }
		
		public string Update { get; set; }
		private string Update_DefaultValue { get; set; }
		
		
		public Hashtable CustomFields { get; set; }
		
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (this.h.Count > 0)
			{
				return this.h;
			}
			
			// Every changed handler goes both into the table and to highcharts.AddFunction under
			// the same option name. For example, setting Click yields a click entry plus an
			// AddFunction call with "click" and the handler text.
			if (this.Click != this.Click_DefaultValue)
			{
				this.h.Add("click", this.Click);
				highcharts.AddFunction("click", this.Click);
			}
			if (this.Drag != this.Drag_DefaultValue)
			{
				this.h.Add("drag", this.Drag);
				highcharts.AddFunction("drag", this.Drag);
			}
			if (this.DragStart != this.DragStart_DefaultValue)
			{
				this.h.Add("dragStart", this.DragStart);
				highcharts.AddFunction("dragStart", this.DragStart);
			}
			if (this.Drop != this.Drop_DefaultValue)
			{
				this.h.Add("drop", this.Drop);
				highcharts.AddFunction("drop", this.Drop);
			}
			if (this.MouseOut != this.MouseOut_DefaultValue)
			{
				this.h.Add("mouseOut", this.MouseOut);
				highcharts.AddFunction("mouseOut", this.MouseOut);
			}
			if (this.MouseOver != this.MouseOver_DefaultValue)
			{
				this.h.Add("mouseOver", this.MouseOver);
				highcharts.AddFunction("mouseOver", this.MouseOver);
			}
			if (this.Remove != this.Remove_DefaultValue)
			{
				this.h.Add("remove", this.Remove);
				highcharts.AddFunction("remove", this.Remove);
			}
			if (this.Select != this.Select_DefaultValue)
			{
				this.h.Add("select", this.Select);
				highcharts.AddFunction("select", this.Select);
			}
			if (this.Unselect != this.Unselect_DefaultValue)
			{
				this.h.Add("unselect", this.Unselect);
				highcharts.AddFunction("unselect", this.Unselect);
			}
			if (this.Update != this.Update_DefaultValue)
			{
				this.h.Add("update", this.Update);
				highcharts.AddFunction("update", this.Update);
			}
			
			// A custom key that shares a handler's name, such as click, is ignored when that
			// handler was set. Custom entries are never passed to AddFunction.
			if (this.CustomFields.Count > 0)
			{
				foreach(var key in CustomFields.Keys)
				{
					if (h.ContainsKey(key) == false) { h.Add(key, CustomFields[key]); }
				}
			}
			
			return this.h;
		}
		
		internal override string ToJSON(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return JsonConvert.SerializeObject(h);
			}
			return "";
		}
		
		internal override bool IsDirty(Highcharts highcharts)
		{
			return this.ToHashtable(highcharts).Count > 0;
		}
	}

	/// <summary>
	/// Data label options. Three options come in two forms that share one output key:
	/// Animation/AnimationBool, NullFormat/NullFormatBool and Shadow/ShadowBool. The Bool form wins
	/// when both are set.
	/// </summary>
	public class PolygonSeriesDataLabels : BaseObject
	{
		private Hashtable h = new Hashtable();
		
		public PolygonSeriesDataLabels()
		{
			Align = Align_DefaultValue = PolygonSeriesDataLabelsAlign.Center;
			AllowOverlap = AllowOverlap_DefaultValue = false;
			// Animation, Filter, Shadow and TextPath start as fresh objects. They are written
			// through their own IsDirty rather than by comparing references, so editing their
			// properties is enough to include them.
			Animation = Animation_DefaultValue = new Animation();
			// The null and false defaults differ on purpose in effect: AnimationBool = false
			// differs from null and is written, while ShadowBool = false equals its default and is
			// not.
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
			Filter = Filter_DefaultValue = new PolygonSeriesDataLabelsFilter();
			Format = Format_DefaultValue = "point.value";
			Formatter = Formatter_DefaultValue = "";
			Inside = Inside_DefaultValue = null;
			NullFormat = NullFormat_DefaultValue = "";
			NullFormatBool = NullFormatBool_DefaultValue = null;
			NullFormatter = NullFormatter_DefaultValue = "";
			Overflow = Overflow_DefaultValue = PolygonSeriesDataLabelsOverflow.Justify;
			Padding = Padding_DefaultValue = 5;
			Position = Position_DefaultValue = PolygonSeriesDataLabelsPosition.Center;
			Rotation = Rotation_DefaultValue = 0;
			Shadow = Shadow_DefaultValue = new Shadow();
			ShadowBool = ShadowBool_DefaultValue = false;
			Shape = Shape_DefaultValue = "square";
			Style = Style_DefaultValue = new Hashtable();
			TextPath = TextPath_DefaultValue = new PolygonSeriesDataLabelsTextPath();
			UseHTML = UseHTML_DefaultValue = false;
			VerticalAlign = VerticalAlign_DefaultValue = PolygonSeriesDataLabelsVerticalAlign.Bottom;
			X = X_DefaultValue = 0;
			Y = Y_DefaultValue = 0;
			ZIndex = ZIndex_DefaultValue = 6;
			CustomFields = new Hashtable();
		}
		
		public PolygonSeriesDataLabelsAlign Align { get; set; }
		private PolygonSeriesDataLabelsAlign Align_DefaultValue { get; set; }
		
		public bool? AllowOverlap { get; set; }
		private bool? AllowOverlap_DefaultValue { get; set; }
		
		public Animation Animation { get; set; }
		private Animation Animation_DefaultValue { get; set; }
		
		public bool? AnimationBool { get; set; }
		private bool? AnimationBool_DefaultValue { get; set; }
		
		public string BackgroundColor { get; set; }
		private string BackgroundColor_DefaultValue { get; set; }
		
		public string BorderColor { get; set; }
		private string BorderColor_DefaultValue { get; set; }
		
		public double? BorderRadius { get; set; }
		private double? BorderRadius_DefaultValue { get; set; }
		
		public double? BorderWidth { get; set; }
		private double? BorderWidth_DefaultValue { get; set; }
		
		public string ClassName { get; set; }
		private string ClassName_DefaultValue { get; set; }
		
		public string Color { get; set; }
		private string Color_DefaultValue { get; set; }
		
		public bool? Crop { get; set; }
		private bool? Crop_DefaultValue { get; set; }
		
		public bool? Defer { get; set; }
		private bool? Defer_DefaultValue { get; set; }
		
		public bool? Enabled { get; set; }
		private bool? Enabled_DefaultValue { get; set; }
		
		public PolygonSeriesDataLabelsFilter Filter { get; set; }
		private PolygonSeriesDataLabelsFilter Filter_DefaultValue { get; set; }
		
		public string Format { get; set; }
		private string Format_DefaultValue { get; set; }
		
		public string Formatter { get; set; }
		private string Formatter_DefaultValue { get; set; }
		
		public bool? Inside { get; set; }
		private bool? Inside_DefaultValue { get; set; }
		
		public string NullFormat { get; set; }
		private string NullFormat_DefaultValue { get; set; }
		
		public bool? NullFormatBool { get; set; }
		private bool? NullFormatBool_DefaultValue { get; set; }
		
		public string NullFormatter { get; set; }
		private string NullFormatter_DefaultValue { get; set; }
		
		public PolygonSeriesDataLabelsOverflow Overflow { get; set; }
		private PolygonSeriesDataLabelsOverflow Overflow_DefaultValue { get; set; }
		
		public double? Padding { get; set; }
		private double? Padding_DefaultValue { get; set; }
		
		public PolygonSeriesDataLabelsPosition Position { get; set; }
		private PolygonSeriesDataLabelsPosition Position_DefaultValue { get; set; }
		
		public double? Rotation { get; set; }
		private double? Rotation_DefaultValue { get; set; }
		
		public Shadow Shadow { get; set; }
		private Shadow Shadow_DefaultValue { get; set; }
		
		public bool? ShadowBool { get; set; }
		private bool? ShadowBool_DefaultValue { get; set; }
		
		public string Shape { get; set; }
		private string Shape_DefaultValue { get; set; }
		
		public Hashtable Style { get; set; }
		private Hashtable Style_DefaultValue { get; set; }
		
		public PolygonSeriesDataLabelsTextPath TextPath { get; set; }
		private PolygonSeriesDataLabelsTextPath TextPath_DefaultValue { get; set; }
		
		public bool? UseHTML { get; set; }
		private bool? UseHTML_DefaultValue { get; set; }
		
		public PolygonSeriesDataLabelsVerticalAlign VerticalAlign { get; set; }
		private PolygonSeriesDataLabelsVerticalAlign VerticalAlign_DefaultValue { get; set; }
		
		public double? X { get; set; }
		private double? X_DefaultValue { get; set; }
		
		public double? Y { get; set; }
		private double? Y_DefaultValue { get; set; }
		
		public double? ZIndex { get; set; }
		private double? ZIndex_DefaultValue { get; set; }
		
		
		public Hashtable CustomFields { get; set; }
		
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (this.h.Count > 0)
			{
				return this.h;
			}
			
			if (this.Align != this.Align_DefaultValue)
			{
				// Enum options are written as the member name with its first character lowercased
				// by highcharts.FirstCharacterToLower. Align's default Center is never written, so
				// only other members appear.
				this.h.Add("align", highcharts.FirstCharacterToLower(this.Align.ToString()));
			}
			if (this.AllowOverlap != this.AllowOverlap_DefaultValue)
			{
				this.h.Add("allowOverlap", this.AllowOverlap);
			}
			// IsDirty here builds and caches the nested table, which the following ToHashtable
			// call then returns.
			if (this.Animation.IsDirty(highcharts))
			{
				this.h.Add("animation", this.Animation.ToHashtable(highcharts));
			}
			// Uses the indexer rather than Add because animation may already hold the nested
			// table, and Add would throw on the duplicate key. For example, an edited Animation
			// together with AnimationBool = true gives animation: true.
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
			// The filter key appears only when the filter has a non-default Operator, Property or
			// Value, or any custom field.
			if (this.Filter.IsDirty(highcharts))
			{
				this.h.Add("filter", this.Filter.ToHashtable(highcharts));
			}
			if (this.Format != this.Format_DefaultValue)
			{
				this.h.Add("format", this.Format);
			}
			// The formatter text is both stored and handed to highcharts.AddFunction under
			// formatter, in the same way as the event handlers.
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
			// Same override as animation: NullFormatBool = true replaces any nullFormat string
			// written just above.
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
			// ShadowBool = true replaces a shadow table written just above. ShadowBool = false
			// cannot replace it, because false is the default and is skipped.
			if (this.ShadowBool != this.ShadowBool_DefaultValue)
			{
				this.h["shadow"] = this.ShadowBool;
			}
			if (this.Shape != this.Shape_DefaultValue)
			{
				this.h.Add("shape", this.Shape);
			}
			// Style is compared by reference against the table created in the constructor.
			// Assigning any other Hashtable, even an empty one, writes it; adding entries to the
			// original table does too.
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
			
			// Custom keys are checked against everything above, including the nested tables and
			// the boolean overrides, so a custom animation key never replaces either form.
			if (this.CustomFields.Count > 0)
			{
				foreach(var key in CustomFields.Keys)
				{
					if (h.ContainsKey(key) == false) { h.Add(key, CustomFields[key]); }
				}
			}
			
			return this.h;
		}
		
		/// <summary>
		/// Serializes the cached table as is, with nested options held as Hashtables and the
		/// boolean overrides as plain values.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return JsonConvert.SerializeObject(h);
			}
			return "";
		}
		
		internal override bool IsDirty(Highcharts highcharts)
		{
			return this.ToHashtable(highcharts).Count > 0;
		}
	}

	/// <summary>
	/// A single-option object. Defer starts as null, so any number, including 0, is written as
	/// defer.
	/// </summary>
	public class PolygonSeriesDataLabelsAnimation : BaseObject
	{
		private Hashtable h = new Hashtable();
		
		public PolygonSeriesDataLabelsAnimation()
		{
			Defer = Defer_DefaultValue = null;
			CustomFields = new Hashtable();
		}
		
		public double? Defer { get; set; }
		private double? Defer_DefaultValue { get; set; }
		
		
		public Hashtable CustomFields { get; set; }
		
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (this.h.Count > 0)
			{
				return this.h;
			}
			
			if (this.Defer != this.Defer_DefaultValue)
			{
				this.h.Add("defer", this.Defer);
			}
			
			if (this.CustomFields.Count > 0)
			{
				foreach(var key in CustomFields.Keys)
				{
					if (h.ContainsKey(key) == false) { h.Add(key, CustomFields[key]); }
				}
			}
			
			return this.h;
		}
		
		internal override string ToJSON(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return JsonConvert.SerializeObject(h);
			}
			return "";
		}
		
		internal override bool IsDirty(Highcharts highcharts)
		{
			// Because h stays empty when nothing differs, an untouched object rebuilds an empty
			// table on every call and reports false each time.
			return this.ToHashtable(highcharts).Count > 0;
		}
	}

	/// <summary>
	/// Operator and Property default to empty strings and Value to null, so each is written once it
	/// is given any other value. An all-default filter leaves its parent without a filter key.
	/// </summary>
	public class PolygonSeriesDataLabelsFilter : BaseObject
	{
		private Hashtable h = new Hashtable();
		
		public PolygonSeriesDataLabelsFilter()
		{
			Operator = Operator_DefaultValue = "";
			Property = Property_DefaultValue = "";
			Value = Value_DefaultValue = null;
			CustomFields = new Hashtable();
		}
		
		public string Operator { get; set; }
		private string Operator_DefaultValue { get; set; }
		
		public string Property { get; set; }
		private string Property_DefaultValue { get; set; }
		
		public double? Value { get; set; }
		private double? Value_DefaultValue { get; set; }
		
		
		public Hashtable CustomFields { get; set; }
		
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (this.h.Count > 0)
			{
				return this.h;
			}
			
			if (this.Operator != this.Operator_DefaultValue)
			{
				this.h.Add("operator", this.Operator);
			}
			if (this.Property != this.Property_DefaultValue)
			{
				this.h.Add("property", this.Property);
			}
			if (this.Value != this.Value_DefaultValue)
			{
				this.h.Add("value", this.Value);
			}
			
			if (this.CustomFields.Count > 0)
			{
				foreach(var key in CustomFields.Keys)
				{
					if (h.ContainsKey(key) == false) { h.Add(key, CustomFields[key]); }
				}
			}
			
			return this.h;
		}
		
		internal override string ToJSON(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return JsonConvert.SerializeObject(h);
			}
			return "";
		}
		
		internal override bool IsDirty(Highcharts highcharts)
		{
			// The parent's filter entry depends on this result. Calling it also fixes the table,
			// so later changes to Operator, Property or Value are not picked up.
			return this.ToHashtable(highcharts).Count > 0;
		}
	}

	/// <summary>
	/// Attributes is an untyped object compared by reference with null, so any assigned object is
	/// written as is and serialized by JsonConvert. Enabled is written whenever it is not false,
	/// that is, when it is true or null.
	/// </summary>
	public class PolygonSeriesDataLabelsTextPath : BaseObject
	{
		private Hashtable h = new Hashtable();
		
		public PolygonSeriesDataLabelsTextPath()
		{
			Attributes = Attributes_DefaultValue = null;
			Enabled = Enabled_DefaultValue = false;
			CustomFields = new Hashtable();
		}
		
		public object Attributes { get; set; }
		private object Attributes_DefaultValue { get; set; }
		
		public bool? Enabled { get; set; }
		private bool? Enabled_DefaultValue { get; set; }
		
		
		public Hashtable CustomFields { get; set; }
		
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (this.h.Count > 0)
			{
				return this.h;
			}
			
			if (this.Attributes != this.Attributes_DefaultValue)
			{
				this.h.Add("attributes", this.Attributes);
			}
			if (this.Enabled != this.Enabled_DefaultValue)
			{
				this.h.Add("enabled", this.Enabled);
			}
			
			if (this.CustomFields.Count > 0)
			{
				foreach(var key in CustomFields.Keys)
				{
					if (h.ContainsKey(key) == false) { h.Add(key, CustomFields[key]); }
				}
			}
			
			return this.h;
		}
		
		internal override string ToJSON(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return JsonConvert.SerializeObject(h);
			}
			return "";
		}
		
		/// <summary>
		/// Returns true when Attributes or Enabled was changed or any custom field exists, which is
		/// what makes PolygonSeriesDataLabels add a textPath key.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return this.ToHashtable(highcharts).Count > 0;
		}
	}
}
