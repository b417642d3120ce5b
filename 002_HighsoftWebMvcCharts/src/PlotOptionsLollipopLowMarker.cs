using System.Linq;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	/// <remarks>
	/// In styled mode, the low marker can be styled with the `.highcharts-lollipop-low` class.
	/// </remarks>
	public class PlotOptionsLollipopLowMarker : BaseObject
	{
		/// <summary>
		/// Caches the built table. Once it is non-empty, ToHashtable returns it unchanged, so later
		/// edits are ignored.
		/// </summary>
		private Hashtable h = new Hashtable();
		/// <summary>
		/// Constructor for Highsoft.Web.Mvc.Charts.PlotOptionsLollipopLowMarker.
		/// </summary>
		public PlotOptionsLollipopLowMarker()
		{
			// Every default is assigned to both the property and its private copy, so an untouched
			// marker yields an empty table.
			Enabled = Enabled_DefaultValue = null;
			EnabledThreshold = EnabledThreshold_DefaultValue = 2;
			FillColor = FillColor_DefaultValue = null;
			Height = Height_DefaultValue = null;
			LineColor = LineColor_DefaultValue = "#ffffff";
			LineWidth = LineWidth_DefaultValue = 0;
			Radius = Radius_DefaultValue = 4;
			// The default States is the same instance as States_DefaultValue. Its output is
			// decided by its own IsDirty, not by reference.
			States = States_DefaultValue = new PlotOptionsLollipopLowMarkerStates();
			// An empty Symbol counts as default and is never emitted. Any other value, including
			// null, is written.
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
		/// In styled mode, the fill color can be set with the `.highcharts-lollipop-low { fill: color; }` rule.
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
		/// In styled mode, the low point marker's outline can be set with the `.highcharts-lollipop-low { stroke: color; }` rule.
		/// </remarks>
		public string LineColor { get; set; }
		private string LineColor_DefaultValue { get; set; }

		public double? LineWidth { get; set; }
		private double? LineWidth_DefaultValue { get; set; }

		public double? Radius { get; set; }
		private double? Radius_DefaultValue { get; set; }

		/// <summary>
		/// Styles for the low markers.  In order for low .marker states to work, they have to be
		/// configured in this member, they cannot be configured in `plotOptions.series.states`.
		/// </summary>
		public PlotOptionsLollipopLowMarkerStates States { get; set; }
		private PlotOptionsLollipopLowMarkerStates States_DefaultValue { get; set; }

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
			// This populates the cache that ToJSON depends on.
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
			// This returns "" unless ToHashtable or IsDirty has already filled the cache. It never
			// builds the table itself.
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
			// An empty result is never cached, so an all-default object is re-evaluated on each
			// call.
			if (h.Count > 0) {
				return h;
			}

			// Nullable comparison treats null as a value. Setting Enabled to null matches the
			// default and is omitted.
			if (this.Enabled != this.Enabled_DefaultValue) {
				h.Add("enabled", this.Enabled);
			}
			if (this.EnabledThreshold != this.EnabledThreshold_DefaultValue) {
				h.Add("enabledThreshold", this.EnabledThreshold);
			}
			// FillColor is an object, so != compares references. A null default means any non-null
			// value is emitted.
			if (this.FillColor != this.FillColor_DefaultValue) {
				h.Add("fillColor", this.FillColor);
			}
			if (this.Height != this.Height_DefaultValue) {
				h.Add("height", this.Height);
			}
			if (this.LineColor != this.LineColor_DefaultValue) {
				h.Add("lineColor", this.LineColor);
			}
			if (this.LineWidth != this.LineWidth_DefaultValue) {
				h.Add("lineWidth", this.LineWidth);
			}
			if (this.Radius != this.Radius_DefaultValue) {
				h.Add("radius", this.Radius);
			}
			// The nested states are included only when their own table is non-empty. Assigning a
			// fresh default instance still emits nothing.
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
                // Property keys win over custom keys of the same name. Custom keys only fill gaps.
                foreach (var key in CustomFields.Keys)
                {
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
