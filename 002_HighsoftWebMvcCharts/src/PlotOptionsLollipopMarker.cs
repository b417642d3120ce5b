using System.Linq;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	/// <remarks>
	/// In styled mode, the marker can be styled with the `.highcharts-lollipop-marker` class.
	/// </remarks>
	public class PlotOptionsLollipopMarker : BaseObject
	{
		/// <summary>
		/// Caches the built table. Once it is non-empty, later property edits are not reflected.
		/// </summary>
		private Hashtable h = new Hashtable();
		/// <summary>
		/// Constructor for Highsoft.Web.Mvc.Charts.PlotOptionsLollipopMarker.
		/// </summary>
		public PlotOptionsLollipopMarker()
		{
			// The property and its default share one value, so a new marker emits nothing.
			Enabled = Enabled_DefaultValue = null;
			EnabledThreshold = EnabledThreshold_DefaultValue = 2;
			FillColor = FillColor_DefaultValue = null;
			Height = Height_DefaultValue = null;
			LineColor = LineColor_DefaultValue = "#ffffff";
			LineWidth = LineWidth_DefaultValue = 0;
			Radius = Radius_DefaultValue = 4;
			// States starts as its own default instance. Output depends on its IsDirty, not on
			// reference equality.
			States = States_DefaultValue = new PlotOptionsLollipopMarkerStates();
			// An empty Symbol is treated as default and is omitted.
			Symbol = Symbol_DefaultValue = "";
			Width = Width_DefaultValue = null;
			CustomFields = new Hashtable();
		}
		/// <summary>
		/// Enable or disable the point marker.  If `undefined`, the markers are hidden when the data is
		/// denser than 1 pixel per data point, and shown when the points are far enough apart.
		/// </summary>
		public bool? Enabled { get; set; }
		private bool? Enabled_DefaultValue { get; set; }

		/// <summary>
		/// The threshold for how dense the point markers should be before their enabled value is
		/// automatically  updated, or `undefined` to disable.
		/// </summary>
		public double? EnabledThreshold { get; set; }
		private double? EnabledThreshold_DefaultValue { get; set; }

		/// <remarks>
		/// In styled mode, the fill color can be set with the `.highcharts-lollipop-marker { fill: color; }` rule.
		/// </remarks>
		public object FillColor { get; set; }
		private object FillColor_DefaultValue { get; set; }

		/// <summary>
		/// Image markers only. Set the image width explicitly. When using this option, a `width` must
		/// also be set.
		/// </summary>
		public double? Height { get; set; }
		private double? Height_DefaultValue { get; set; }

		/// <remarks>
		/// In styled mode, the point marker's outline can be set with the `.highcharts-lollipop-marker { stroke: color; }` rule.
		/// </remarks>
		public string LineColor { get; set; }
		private string LineColor_DefaultValue { get; set; }

		public double? LineWidth { get; set; }
		private double? LineWidth_DefaultValue { get; set; }

		public double? Radius { get; set; }
		private double? Radius_DefaultValue { get; set; }

		/// <summary>
		/// Styles for the markers.  In order for marker states to work, they have to be configured in
		/// this member, they cannot be configured in `plotOptions.series.states`.
		/// </summary>
		public PlotOptionsLollipopMarkerStates States { get; set; }
		private PlotOptionsLollipopMarkerStates States_DefaultValue { get; set; }

		/// <summary>
		/// Adjust the default symbol.
		/// </summary>
		public string Symbol { get; set; }
		private string Symbol_DefaultValue { get; set; }

		/// <summary>
		/// Image markers only. Set the image width explicitly. When using this option, a `height` must
		/// also be set.
		/// </summary>
		public double? Width { get; set; }
		private double? Width_DefaultValue { get; set; }

		public Hashtable CustomFields { get; set; }

		/// <summary>
		/// Returns true if the C# object has been modified from the default value on the JavaScript side,
		/// inferring that the object needs to be re-rendered.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			// This builds and caches the table, including the nested state tables.
			return this.ToHashtable(highcharts).Count > 0;
		}

		/// <summary>
		/// Turns the object C# into a JSON string that matches the values configured in C#.
		///
		/// Only variables that are modified or are not set to the correct default by the Constructors are added to the
		/// conversion set.
		/// </summary>
		/// <returns>The resulting JSON string</returns>
		internal override string ToJSON(Highcharts highcharts)
		{
			// This returns "" unless ToHashtable or IsDirty has already produced entries.
			if (h.Count > 0) {
				return JsonConvert.SerializeObject(h);
			}
			return "";
		}

		/// <summary>
		/// Turns the object C# into a hashtable that matches the values configured in this class
		/// </summary>
		/// <returns>The resulting hashtable</returns>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			// Only non-empty results are cached, so a default marker is re-evaluated every call.
			if (h.Count > 0) {
				return h;
			}

			// Null matches the null default and is omitted. Only true or false is written.
			if (this.Enabled != this.Enabled_DefaultValue) {
				h.Add("enabled", this.Enabled);
			}
			if (this.EnabledThreshold != this.EnabledThreshold_DefaultValue) {
				h.Add("enabledThreshold", this.EnabledThreshold);
			}
			// FillColor is an object, so the comparison is by reference against null.
			if (this.FillColor != this.FillColor_DefaultValue) {
				h.Add("fillColor", this.FillColor);
			}
			if (this.Height != this.Height_DefaultValue) {
				h.Add("height", this.Height);
			}
			if (this.LineColor != this.LineColor_DefaultValue) {
				h.Add("lineColor", this.LineColor);
			}
			// LineWidth defaults to 0 and Radius to 4. Setting those values again omits them.
			if (this.LineWidth != this.LineWidth_DefaultValue) {
				h.Add("lineWidth", this.LineWidth);
			}
			if (this.Radius != this.Radius_DefaultValue) {
				h.Add("radius", this.Radius);
			}
			// The states object is written only when it has non-default content.
			if (this.States.IsDirty(highcharts)) {
				h.Add("states", this.States.ToHashtable(highcharts));
			}
			if (this.Symbol != this.Symbol_DefaultValue) {
				h.Add("symbol", this.Symbol);
			}
			if (this.Width != this.Width_DefaultValue) {
				h.Add("width", this.Width);
			}

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Property keys take precedence over custom keys with the same name.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

			return h;
		}
	}
}
