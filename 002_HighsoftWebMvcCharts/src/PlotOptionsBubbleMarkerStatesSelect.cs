/*
 * Builds the option table for a selected point marker. Enabled, fill colour, line colour, line
 * width and radius are added only where they differ from their defaults, then custom fields whose
 * keys are still free. ToHashtable or IsDirty caches the table in h, and ToJSON serializes it.
 */
#pragma warning disable 109
using Newtonsoft.Json;
using System.Web;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// The appearance of the point marker when selected. In order to allow a point to be selected, set the \n\n[series.allowPointSelect](#plotOptions.line.allowPointSelect) option to true.
	/// </summary>
	public class PlotOptionsBubbleMarkerStatesSelect : BaseObject
	{
		private Hashtable h = new Hashtable();
		public PlotOptionsBubbleMarkerStatesSelect()
		{
			// The defaults are enabled true, no fill colour, a black outline of width 2, and no
			// radius, because default for double? is null.
			this.Enabled = this.Enabled_DefaultValue = true;
			this.FillColor = this.FillColor_DefaultValue = null;
			this.LineColor = this.LineColor_DefaultValue = "#000000";
			this.LineWidth = this.LineWidth_DefaultValue = 2;
			this.Radius = this.Radius_DefaultValue = default;

			this.CustomFields = new Hashtable();
		}
		public bool? Enabled { get; set; }
		private bool? Enabled_DefaultValue { get; set; }
		/// <summary>
		/// Color of the marker.
		/// </summary>
		public object FillColor { get; set; }
		private object FillColor_DefaultValue { get; set; }
		public string LineColor { get; set; }
		private string LineColor_DefaultValue { get; set; }
		public double? LineWidth { get; set; }
		private double? LineWidth_DefaultValue { get; set; }
		public double? Radius { get; set; }
		private double? Radius_DefaultValue { get; set; }
		public Hashtable CustomFields { get; set; }
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0) return h;

			// Nullable comparisons are lifted, so setting Enabled to false or to null differs from
			// true and is written. LineWidth = 2 is left out.
			if (this.Enabled != this.Enabled_DefaultValue)
				h.Add("enabled", this.Enabled);
			// FillColor is an object, so != compares references; any non-null colour is written
			// because the default is null.
			if (this.FillColor != this.FillColor_DefaultValue)
				h.Add("fillColor", FillColor);
			if (this.LineColor != this.LineColor_DefaultValue)
				h.Add("lineColor", this.LineColor);
			if (this.LineWidth != this.LineWidth_DefaultValue)
				h.Add("lineWidth", this.LineWidth);
			if (this.Radius != this.Radius_DefaultValue)
				h.Add("radius", this.Radius);
			// Import from CustumFileds
			if (CustomFields.Count > 0)
			{
				foreach (object key in CustomFields.Keys)
				{
					if (!h.ContainsKey(key))
					{
						h.Add(key, CustomFields[key]);
					}
				}
			}

			return h;
		}
		internal override string ToJSON(Highcharts highcharts)
		{
			return h.Count > 0 ? JsonConvert.SerializeObject(h) : "";
		}
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
