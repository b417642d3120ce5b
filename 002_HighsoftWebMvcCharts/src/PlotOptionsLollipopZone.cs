/*
 * Describes one zone of lollipop plot options and turns it into a Hashtable. The table holds only
 * the settings that differ from the constructor's defaults, plus any extra CustomFields entries.
 * ToHashtable fills and caches the table, and IsDirty reports whether it ended up non-empty.
 * ToJSON only serializes what an earlier ToHashtable or IsDirty call has already cached.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class PlotOptionsLollipopZone : BaseObject
	{
		/// <summary>
		/// Cached result of ToHashtable; once it holds any entry, later property changes are no
		/// longer picked up.
		/// </summary>
		private Hashtable h = new Hashtable();

		public PlotOptionsLollipopZone()
		{
			ClassName = ClassName_DefaultValue = "";
			Color = Color_DefaultValue = "";
			DashStyle = DashStyle_DefaultValue = PlotOptionsLollipopZonesDashStyle.Solid;
			FillColor = FillColor_DefaultValue = null;
			Value = Value_DefaultValue = null;
			CustomFields = new Hashtable();
		}

		public string ClassName { get; set; }

		private string ClassName_DefaultValue { get; set; }

		public string Color { get; set; }

		private string Color_DefaultValue { get; set; }

		public PlotOptionsLollipopZonesDashStyle DashStyle { get; set; }

		private PlotOptionsLollipopZonesDashStyle DashStyle_DefaultValue { get; set; }

		public object FillColor { get; set; }

		private object FillColor_DefaultValue { get; set; }

		public double? Value { get; set; }

		private double? Value_DefaultValue { get; set; }

		public Hashtable CustomFields { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return h;
			}
			if (ClassName != ClassName_DefaultValue)
			{
				h.Add("className", ClassName);
			}
			if (Color != Color_DefaultValue)
			{
				h.Add("color", Color);
			}
			if (DashStyle != DashStyle_DefaultValue)
			{
				h.Add("dashStyle", highcharts.FirstCharacterToLower(DashStyle.ToString()));
			}
			// FillColor is compared as an object against its null default, so any non-null value
			// is written.
			if (FillColor != FillColor_DefaultValue)
			{
				h.Add("fillColor", FillColor);
			}
			// Value defaults to null, so even 0 counts as changed and is written as "value": 0.
			if (Value != Value_DefaultValue)
			{
				h.Add("value", Value);
			}




			// Custom keys are added only where no built-in key exists, so a CustomFields "color"
			// is dropped when Color is set.
			if (CustomFields.Count > 0)
			{
				foreach (var _key in CustomFields.Keys)
				{
					if (!h.ContainsKey(_key))
					{
						h.Add(_key, CustomFields[_key]);
					}
				}
			}

			return h;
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
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
