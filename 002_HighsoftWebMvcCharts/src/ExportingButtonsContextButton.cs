/*
 * Describes the context button of the export menu, from position and size through symbol styling
 * to its menu items, and turns it into a Hashtable containing only the settings that differ from
 * their defaults. Each public property has a private default twin set in the constructor.
 * ToHashtable walks them in a fixed order, turns enum values into text, converts the menu item
 * list with HashifyList, and checks the nested theme through IsDirty. The built table is cached in
 * h and shared by ToHashtable, IsDirty and ToJSON.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Highsoft.Web.Mvc.Charts
{
	public class ExportingButtonsContextButton : BaseObject
	{
		/// <summary>
		/// Built option table; once it has entries, later calls return it without reading the
		/// properties again.
		/// </summary>
		private Hashtable h = new Hashtable ();

		public ExportingButtonsContextButton ()
		{
			_titleKey_DefaultValue = _titleKey = "";
			Align_DefaultValue = Align = ExportingButtonsContextButtonAlign.Right;
			ButtonSpacing_DefaultValue = ButtonSpacing = 3;
			ClassName_DefaultValue = ClassName = "highcharts-contextbutton";
			Enabled_DefaultValue = Enabled = true;
			Height_DefaultValue = Height = 28;
			MenuClassName_DefaultValue = MenuClassName = "highcharts-contextmenu";
			// The default list is the same instance as MenuItems, which matters for the reference
			// comparison in ToHashtable.
			MenuItems_DefaultValue = MenuItems = new List<MenuItem>();
			Onclick_DefaultValue = Onclick = "";
			Symbol_DefaultValue = Symbol = "menu";
			SymbolFill_DefaultValue = SymbolFill = "#666666";
			SymbolSize_DefaultValue = SymbolSize = 14;
			SymbolStroke_DefaultValue = SymbolStroke = "#666666";
			SymbolStrokeWidth_DefaultValue = SymbolStrokeWidth = 3;
			SymbolX_DefaultValue = SymbolX = null;
			SymbolY_DefaultValue = SymbolY = null;
			Text_DefaultValue = Text = "null";
			Theme_DefaultValue = Theme = new ExportingButtonsContextButtonTheme ();
			TitleKey_DefaultValue = TitleKey = "contextButtonTitle";
			UseHTML_DefaultValue = UseHTML = false;
			VerticalAlign_DefaultValue = VerticalAlign = ExportingButtonsContextButtonVerticalAlign.Top;
			Width_DefaultValue = Width = 28;
			// X starts at -10 and Y at 0, so setting X to 0 writes x: 0 while leaving y out.
			X_DefaultValue = X = -10;
			Y_DefaultValue = Y = 0;
			CustomFields = new Hashtable ();
		}

		public String _titleKey { get; set; }
		private String _titleKey_DefaultValue { get; set; }

		public ExportingButtonsContextButtonAlign Align { get; set; }
		private ExportingButtonsContextButtonAlign Align_DefaultValue { get; set; }

		public Double? ButtonSpacing { get; set; }
		private Double? ButtonSpacing_DefaultValue { get; set; }

		public String ClassName { get; set; }
		private String ClassName_DefaultValue { get; set; }

		public Boolean? Enabled { get; set; }
		private Boolean? Enabled_DefaultValue { get; set; }

		public Double? Height { get; set; }
		private Double? Height_DefaultValue { get; set; }

		public String MenuClassName { get; set; }
		private String MenuClassName_DefaultValue { get; set; }

		public List<MenuItem> MenuItems { get; set; }
		private List<MenuItem> MenuItems_DefaultValue { get; set; }

		public String Onclick { get; set; }
		private String Onclick_DefaultValue { get; set; }

		public String Symbol { get; set; }
		private String Symbol_DefaultValue { get; set; }

		public String SymbolFill { get; set; }
		private String SymbolFill_DefaultValue { get; set; }

		public Double? SymbolSize { get; set; }
		private Double? SymbolSize_DefaultValue { get; set; }

		public String SymbolStroke { get; set; }
		private String SymbolStroke_DefaultValue { get; set; }

		public Double? SymbolStrokeWidth { get; set; }
		private Double? SymbolStrokeWidth_DefaultValue { get; set; }

		public Double? SymbolX { get; set; }
		private Double? SymbolX_DefaultValue { get; set; }

		public Double? SymbolY { get; set; }
		private Double? SymbolY_DefaultValue { get; set; }

		public String Text { get; set; }
		private String Text_DefaultValue { get; set; }

		public ExportingButtonsContextButtonTheme Theme { get; set; }
		private ExportingButtonsContextButtonTheme Theme_DefaultValue { get; set; }

		public String TitleKey { get; set; }
		private String TitleKey_DefaultValue { get; set; }

		public Boolean? UseHTML { get; set; }
		private Boolean? UseHTML_DefaultValue { get; set; }

		public ExportingButtonsContextButtonVerticalAlign VerticalAlign { get; set; }
		private ExportingButtonsContextButtonVerticalAlign VerticalAlign_DefaultValue { get; set; }

		public Double? Width { get; set; }
		private Double? Width_DefaultValue { get; set; }

		public Double? X { get; set; }
		private Double? X_DefaultValue { get; set; }

		public Double? Y { get; set; }
		private Double? Y_DefaultValue { get; set; }

		/// <summary>
		/// Merged last; a key already set by a named option keeps that option's value.
		/// </summary>
		public Hashtable CustomFields { get; set; }

		/// <summary>
		/// Returns the cached table when it is non-empty; otherwise adds each changed option under
		/// its camel-case key, then the custom fields. With all settings at their defaults the
		/// table is empty, and it is rebuilt on the next call.
		/// </summary>
		internal override Hashtable ToHashtable (Highcharts highcharts)
		{			
			if (h.Count > 0) {
				return h;
			}

			if (_titleKey != _titleKey_DefaultValue) {
				h.Add ("_titleKey", _titleKey);
			}
			// Enums compare by value; when Align differs from Right, its member name from ToString
			// goes through highcharts.FirstCharacterToLower before it is stored.
			if (Align != Align_DefaultValue) {
				h.Add ("align", highcharts.FirstCharacterToLower (Align.ToString()));
			}
			if (ButtonSpacing != ButtonSpacing_DefaultValue) {
				h.Add ("buttonSpacing", ButtonSpacing);
			}
			if (ClassName != ClassName_DefaultValue) {
				h.Add ("className", ClassName);
			}
			if (Enabled != Enabled_DefaultValue) {
				h.Add ("enabled", Enabled);
			}
			if (Height != Height_DefaultValue) {
				h.Add ("height", Height);
			}
			if (MenuClassName != MenuClassName_DefaultValue) {
				h.Add ("menuClassName", MenuClassName);
			}
			// Lists compare by reference: assigning any other list, even an empty one, writes
			// menuItems, while adding items to the default list in place leaves it equal and
			// leaves them out.
			if (MenuItems != MenuItems_DefaultValue) {
				h.Add ("menuItems", HashifyList (highcharts, MenuItems));
			}
			// A changed Onclick is written as text and is also registered with
			// highcharts.AddFunction under "onclick".
			if (Onclick != Onclick_DefaultValue) {
				h.Add ("onclick", Onclick);
				highcharts.AddFunction ("onclick", Onclick);
			}
			if (Symbol != Symbol_DefaultValue) {
				h.Add ("symbol", Symbol);
			}
			if (SymbolFill != SymbolFill_DefaultValue) {
				h.Add ("symbolFill", SymbolFill);
			}
			if (SymbolSize != SymbolSize_DefaultValue) {
				h.Add ("symbolSize", SymbolSize);
			}
			if (SymbolStroke != SymbolStroke_DefaultValue) {
				h.Add ("symbolStroke", SymbolStroke);
			}
			if (SymbolStrokeWidth != SymbolStrokeWidth_DefaultValue) {
				h.Add ("symbolStrokeWidth", SymbolStrokeWidth);
			}
			// SymbolX and SymbolY default to null, so any number given is written.
			if (SymbolX != SymbolX_DefaultValue) {
				h.Add ("symbolX", SymbolX);
			}
			if (SymbolY != SymbolY_DefaultValue) {
				h.Add ("symbolY", SymbolY);
			}
			if (Text != Text_DefaultValue) {
				h.Add ("text", Text);
			}
			// The theme's IsDirty builds and caches its table, so the ToHashtable call right after
			// returns that same table.
			if (Theme.IsDirty(highcharts)) {
				h.Add ("theme", Theme.ToHashtable (highcharts));
			}
			if (TitleKey != TitleKey_DefaultValue) {
				h.Add ("titleKey", TitleKey);
			}
			if (UseHTML != UseHTML_DefaultValue) {
				h.Add ("useHTML", UseHTML);
			}
			if (VerticalAlign != VerticalAlign_DefaultValue) {
				h.Add ("verticalAlign", highcharts.FirstCharacterToLower (VerticalAlign.ToString()));
			}
			if (Width != Width_DefaultValue) {
				h.Add ("width", Width);
			}
			if (X != X_DefaultValue) {
				h.Add ("x", X);
			}
			if (Y != Y_DefaultValue) {
				h.Add ("y", Y);
			}
			if (CustomFields.Count > 0) {
				foreach (object customKey in CustomFields.Keys) {
					if (!h.ContainsKey (customKey)) {
						h.Add (customKey, CustomFields [customKey]);
					}
				}
			}
			return h;
		}

		/// <summary>
		/// Serializes the cached table only; it returns an empty string until ToHashtable or
		/// IsDirty has found a changed setting.
		/// </summary>
		internal override String ToJSON (Highcharts highcharts)
		{
			if (h.Count > 0) {
				return JsonConvert.SerializeObject (h);
			}
			return "";
		}

		/// <summary>
		/// Builds the table to answer, so it fills h as a side effect.
		/// </summary>
		internal override Boolean IsDirty (Highcharts highcharts)
		{
			return ToHashtable (highcharts).Count > 0;
		}


	}
}
