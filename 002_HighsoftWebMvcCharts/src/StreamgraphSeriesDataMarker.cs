using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Marker options for one streamgraph data point. Only values that differ from the defaults set
	/// in the constructor are written out, so the chart script applies its own defaults for
	/// everything else.
	/// </summary>
	public class StreamgraphSeriesDataMarker : BaseObject 
	{
		/// <summary>
		/// This holds the result of the first ToHashtable call that produced entries. After that
		/// call, the same table is returned, and later property changes are not picked up.
		/// </summary>
		Hashtable h = new Hashtable();
		public StreamgraphSeriesDataMarker()
		{
			// A null default means the option is omitted unless it is set. Setting false writes
			// "enabled": false, and setting null again omits it.
			bool? enabledDefault = default(bool?);
			this.Enabled_DefaultValue = enabledDefault;
			this.Enabled = enabledDefault;
			// The threshold defaults to 2. Assigning 2 explicitly is treated as unchanged and is
			// not written.
			double? enabledThresholdDefault = 2;
			this.EnabledThreshold_DefaultValue = enabledThresholdDefault;
			this.EnabledThreshold = enabledThresholdDefault;
			// Fill colour is an object, so != compares references. Any non-null value counts as
			// changed, even one equal to a colour the script would pick.
			this.FillColor = this.FillColor_DefaultValue = null;
			double? heightDefault = default(double?);
			this.Height_DefaultValue = heightDefault;
			this.Height = heightDefault;
			// Strings compare by value. Assigning "#ffffff" again writes nothing, while assigning
			// null writes lineColor: null.
			this.LineColor = this.LineColor_DefaultValue = "#ffffff";
			double? lineWidthDefault = 0;
			this.LineWidth_DefaultValue = lineWidthDefault;
			this.LineWidth = lineWidthDefault;
			double? radiusDefault = 4;
			this.Radius_DefaultValue = radiusDefault;
			this.Radius = radiusDefault;
			// States starts as its own empty instance and must stay non-null, because ToHashtable
			// calls IsDirty on it without a null check.
			this.States = this.States_DefaultValue = new Highsoft.Web.Mvc.Charts.StreamgraphSeriesDataMarkerStates();
			// With the empty-string default, assigning "" writes no symbol. Assigning null differs
			// from "", so it is written as a null value.
			this.Symbol = this.Symbol_DefaultValue = "";
			double? widthDefault = default(double?);
			this.Width_DefaultValue = widthDefault;
			this.Width = widthDefault;
			this.CustomFields = new Hashtable();
		}

		/// <summary>
		/// Enable or disable the point marker. When undefined, markers are hidden when the data is dense.
		/// </summary>
		public bool? Enabled { get; set; }

		/// <summary>
		/// Enable or disable the point marker. When undefined, markers are hidden when the data is dense.
		/// </summary>
		private bool? Enabled_DefaultValue { get; set; }
		/// <summary>
		/// The threshold for how dense the point markers may be before they are hidden, when `enabled` is not set.
		/// </summary>
		public double? EnabledThreshold { get; set; }

		/// <summary>
		/// The threshold for how dense the point markers may be before they are hidden, when `enabled` is not set.
		/// </summary>
		private double? EnabledThreshold_DefaultValue { get; set; }
		/// <summary>
		/// The fill color of the point marker. When `undefined`, the series' or point's color is used.
		/// </summary>
		public object FillColor { get; set; }

		/// <summary>
		/// The fill color of the point marker. When `undefined`, the series' or point's color is used.
		/// </summary>
		private object FillColor_DefaultValue { get; set; }
		/// <summary>
		/// Image markers only. Set the image height explicitly. When using this option, a `width` must also be set.
		/// </summary>
		public double? Height { get; set; }

		/// <summary>
		/// Image markers only. Set the image height explicitly. When using this option, a `width` must also be set.
		/// </summary>
		private double? Height_DefaultValue { get; set; }
		/// <summary>
		/// The color of the point marker's outline. When `undefined`, the series' or point's color is used.
		/// </summary>
		public string LineColor { get; set; }

		/// <summary>
		/// The color of the point marker's outline. When `undefined`, the series' or point's color is used.
		/// </summary>
		private string LineColor_DefaultValue { get; set; }
		/// <summary>
		/// The width of the point marker's outline.
		/// </summary>
		public double? LineWidth { get; set; }

		/// <summary>
		/// The width of the point marker's outline.
		/// </summary>
		private double? LineWidth_DefaultValue { get; set; }
		/// <summary>
		/// The radius of the point marker.
		/// </summary>
		public double? Radius { get; set; }

		/// <summary>
		/// The radius of the point marker.
		/// </summary>
		private double? Radius_DefaultValue { get; set; }
		/// <summary>
		/// States for a single point marker.
		/// </summary>
		public StreamgraphSeriesDataMarkerStates States { get; set; }

		/// <summary>
		/// States for a single point marker.
		/// </summary>
		private StreamgraphSeriesDataMarkerStates States_DefaultValue { get; set; }
		/// <summary>
		/// A predefined shape or symbol for the marker. When undefined, the symbol is pulled from options.symbols. Other possible values are "circle", "square", "diamond", "triangle", "triangle-down", "cross" and "x"
		///
		/// Additionally, the URL to a graphic can be given on the form `url(graphic.png)`. 
		/// </summary>
		public string Symbol { get; set; }

		/// <summary>
		/// A predefined shape or symbol for the marker. When undefined, the symbol is pulled from options.symbols. Other possible values are "circle", "square", "diamond", "triangle", "triangle-down", "cross" and "x"
		///
		/// Additionally, the URL to a graphic can be given on the form `url(graphic.png)`. 
		/// </summary>
		private string Symbol_DefaultValue { get; set; }
		/// <summary>
		/// Image markers only. Set the image width explicitly. When using this option, a `height` must also be set.
		/// </summary>
		public double? Width { get; set; }

		/// <summary>
		/// Image markers only. Set the image width explicitly. When using this option, a `height` must also be set.
		/// </summary>
		private double? Width_DefaultValue { get; set; }
		/// <summary>
		/// Additional options written to the output as they are, unless an option with the same key is already set.
		/// </summary>
		public Hashtable CustomFields { get; set; }
	
		/// <summary>
		/// Builds the table of changed options. Nested objects are added only when they report
		/// changes. Custom fields come last, so they never replace a key that was already set. When
		/// nothing differs, the table stays empty and is rebuilt on the next call.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts) 
		{
			// A non-empty cache ends the call here. An empty cache falls through, so an object
			// with no changes is re-examined every time.
			if (this.h.Count > 0) { return h; }
			if (this.Enabled != this.Enabled_DefaultValue)
			{
				this.h.Add("enabled", this.Enabled);
			}
			if (this.EnabledThreshold != this.EnabledThreshold_DefaultValue)
			{
				this.h.Add("enabledThreshold", this.EnabledThreshold);
			}
			if (this.FillColor != this.FillColor_DefaultValue)
			{
				this.h.Add("fillColor", this.FillColor);
			}
			if (this.Height != this.Height_DefaultValue)
			{
				this.h.Add("height", this.Height);
			}
			if (this.LineColor != this.LineColor_DefaultValue)
			{
				this.h.Add("lineColor", this.LineColor);
			}
			if (this.LineWidth != this.LineWidth_DefaultValue)
			{
				this.h.Add("lineWidth", this.LineWidth);
			}
			if (this.Radius != this.Radius_DefaultValue)
			{
				this.h.Add("radius", this.Radius);
			}
			// The nested table is added only when it has entries. This keeps an empty "states"
			// object out of the output.
			if (this.States.IsDirty(highcharts))
			{
				this.h.Add("states", this.States.ToHashtable(highcharts));
			}
			if (this.Symbol != this.Symbol_DefaultValue)
			{
				this.h.Add("symbol", this.Symbol);
			}
			if (this.Width != this.Width_DefaultValue)
			{
				this.h.Add("width", this.Width);
			}
			// A custom key that matches a built-in key that was written is skipped, so the typed
			// property wins. A custom key that matches an unchanged option is added as given.
			if (this.CustomFields.Count > 0)
			{
				foreach(var key in this.CustomFields.Keys)
				{
					if (!this.h.ContainsKey(key))
					{
					  this.h.Add(key, this.CustomFields[key]);
					}
				}
			}
			return this.h;
		}
		/// <summary>
		/// This reads only the cached table. It returns "" until ToHashtable or IsDirty has filled
		/// the table with at least one entry.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			if (this.h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			}
			return "";
		}
		/// <summary>
		/// This fills the cache as a side effect, so a parent that calls IsDirty and then
		/// ToHashtable gets the same table.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0 ? true : false ;
		}
	}
}
