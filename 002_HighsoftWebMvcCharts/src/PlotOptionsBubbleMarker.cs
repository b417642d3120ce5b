#pragma warning disable 109
using Newtonsoft.Json;
using System.Web;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Options for the point markers of bubble series.
	/// </summary>
	public class PlotOptionsBubbleMarker : BaseObject
	{
		/// <summary>
		/// Cache of the emitted keys. It is filled once and then reused by later calls.
		/// </summary>
		private Hashtable h = new Hashtable();
		public PlotOptionsBubbleMarker()
		{
			// For nullable properties, default is null. Assigning any value, even false or 0,
			// differs from null and is emitted.
			this.Enabled = this.Enabled_DefaultValue = default;
			this.EnabledThreshold = this.EnabledThreshold_DefaultValue = 2;
			// FillColor is compared by reference as object. Only null counts as the default, so
			// any assigned color object is emitted.
			this.FillColor = this.FillColor_DefaultValue = null;
			this.FillOpacity = this.FillOpacity_DefaultValue = default;
			this.Height = this.Height_DefaultValue = default;
			// An empty string is the default here. Setting null differs from it and emits a null
			// lineColor.
			this.LineColor = this.LineColor_DefaultValue = "";
			this.LineWidth = this.LineWidth_DefaultValue = 1;
			this.Radius = this.Radius_DefaultValue = 4;
			// The default states object is the same instance as States, so it is compared by
			// content through IsDirty and not by reference.
			States = States_DefaultValue = new PlotOptionsBubbleMarkerStates();
			this.Symbol = this.Symbol_DefaultValue = "circle";
			this.Width = this.Width_DefaultValue = default;

			this.CustomFields = new Hashtable();
		}
		public bool? Enabled { get; set; }
		private bool? Enabled_DefaultValue { get; set; }
		public double? EnabledThreshold { get; set; }
		private double? EnabledThreshold_DefaultValue { get; set; }
		/// <summary>
		/// Color of the marker. Parameters are the same as in \n\n[series.color](#plotOptions.line.color).
		/// </summary>
		public object FillColor { get; set; }
		private object FillColor_DefaultValue { get; set; }
		public double? FillOpacity { get; set; }
		private double? FillOpacity_DefaultValue { get; set; }
		public double? Height { get; set; }
		private double? Height_DefaultValue { get; set; }
		/// <summary>
		/// Color of the point marker's outline. To change the default point marker inherited from the series, subproperties can be added directly under `marker`, for example `marker.radius`.
		/// </summary>
		public string LineColor { get; set; }
		private string LineColor_DefaultValue { get; set; }
		/// <summary>
		/// The width of the point marker's outline.
		/// </summary>
		public double? LineWidth { get; set; }
		private double? LineWidth_DefaultValue { get; set; }
		public double? Radius { get; set; }
		private double? Radius_DefaultValue { get; set; }
		public PlotOptionsBubbleMarkerStates States { get; set; }
		private PlotOptionsBubbleMarkerStates States_DefaultValue { get; set; }
		/// <summary>
		/// A predefined shape or symbol for the marker. When undefined, the symbol is taken from the corresponding \n\n[series.symbol](#plotOptions.line.marker.symbol). Possible values are "circle", "square", "diamond", "triangle" and "triangle-down".\n\nAdditionally, the URL to a graphic can be given on this form:\n\n \n\nFor example, to use the Highsoft logo as a marker, you could set it as \n\n symbol: \n\nNote that for numerical axes, as in the stock chart or in an xy scatter plot, the markers are centered and don't align their edge or corner with the point position like they do in category axes.
		/// </summary>
		public string Symbol { get; set; }
		private string Symbol_DefaultValue { get; set; }
		public double? Width { get; set; }
		private double? Width_DefaultValue { get; set; }
		public Hashtable CustomFields { get; set; }
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			// Once the table holds a key, it is returned unchanged, including the nested states
			// table captured at that time.
			if (h.Count > 0) return h;

			if (this.Enabled != this.Enabled_DefaultValue)
				h.Add("enabled", this.Enabled);
			if (this.EnabledThreshold != this.EnabledThreshold_DefaultValue)
				h.Add("enabledThreshold", this.EnabledThreshold);
			if (this.FillColor != this.FillColor_DefaultValue)
				h.Add("fillColor", FillColor);
			if (this.FillOpacity != this.FillOpacity_DefaultValue)
				h.Add("fillOpacity", this.FillOpacity);
			if (this.Height != this.Height_DefaultValue)
				h.Add("height", this.Height);
			if (this.LineColor != this.LineColor_DefaultValue)
				h.Add("lineColor", this.LineColor);
			if (this.LineWidth != this.LineWidth_DefaultValue)
				h.Add("lineWidth", this.LineWidth);
			if (this.Radius != this.Radius_DefaultValue)
				h.Add("radius", this.Radius);
			// The states key is added only when some hover, normal or select setting differs from
			// its default. An untouched states object adds nothing.
			if (States.IsDirty(highcharts))
			{
				h.Add("states", States.ToHashtable(highcharts));
			}

			if (this.Symbol != this.Symbol_DefaultValue)
				h.Add("symbol", this.Symbol);
			if (this.Width != this.Width_DefaultValue)
				h.Add("width", this.Width);
			// Import from CustumFileds
			if (CustomFields.Count > 0)
			{
				// Custom fields are added after all typed keys, so they cannot replace a typed
				// value such as radius or symbol.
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
			// True when at least one key differs from its default or a custom field exists. The
			// parent uses this to decide whether to nest this table.
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
