using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>Options for a graphic rendering of each point.</summary>
	public class TilemapSeriesStatesSelectMarker : BaseObject
	{
		/// <summary>
		/// Cached result; the first non-empty collection is returned on every later call.
		/// </summary>
		private Hashtable h = new Hashtable();
		/// <summary>Options for a graphic rendering of each point.</summary>
		public TilemapSeriesStatesSelectMarker()
		{
			this.Enabled = this.Enabled_DefaultValue = null;
			this.EnabledThreshold = this.EnabledThreshold_DefaultValue = 2;
			this.FillColor = this.FillColor_DefaultValue = null;
			this.Height = this.Height_DefaultValue = null;
			// Outline defaults to white; string comparison is by value, so assigning "#ffffff"
			// again writes nothing.
			this.LineColor = this.LineColor_DefaultValue = "#ffffff";
			// The outline width defaults to 0, and 0 is not written.
			this.LineWidth = this.LineWidth_DefaultValue = 0;
			// Only radii other than 4 are written.
			this.Radius = this.Radius_DefaultValue = 4;
			// Width and Height both default to null, so only explicitly set sizes are written.
			this.Width = this.Width_DefaultValue = null;
			this.CustomFields = new Hashtable ();
		}
		/// <summary>
		/// Enable specific marker, only in selected state. Requires `marker`
		///to be defined either in global config or in `select` in series
		///config.
		/// </summary>
		public bool? Enabled { get; set; }
		private bool? Enabled_DefaultValue { get; set; }
		/// <summary>
		/// The threshold for how dense the point markers should be before
		///their hover state is disabled.
		/// </summary>
		public double? EnabledThreshold { get; set; }
		private double? EnabledThreshold_DefaultValue { get; set; }
		/// <summary>The fill color of the point marker.</summary>
		public object FillColor { get; set; }
		private object FillColor_DefaultValue { get; set; }
		/// <summary>
		/// The height of the marker in tilemapSeries' coordinate units. If
		///undefined and width is defined, height equals width.
		/// </summary>
		public double? Height { get; set; }
		private double? Height_DefaultValue { get; set; }
		/// <summary>
		/// The color of the point marker's outline. When `undefined`,
		///the series' or point's color is used.
		/// </summary>
		public string LineColor { get; set; }
		private string LineColor_DefaultValue { get; set; }
		/// <summary>The width of the point marker's outline.</summary>
		public double? LineWidth { get; set; }
		private double? LineWidth_DefaultValue { get; set; }
		/// <summary>
		/// The radius of the point marker. In hexagonal maps, the radius
		///corresponds to the `radius` option in `colorAxis`.
		/// </summary>
		public double? Radius { get; set; }
		private double? Radius_DefaultValue { get; set; }
		/// <summary>
		/// The width of the marker in tilemapSeries' coordinate units. If
		///undefined, the marker is square, and width equals height.
		/// </summary>
		public double? Width { get; set; }
		private double? Width_DefaultValue { get; set; }
		/// <summary>Custom fields or overwrites</summary>
		public System.Collections.Hashtable CustomFields { get; set; }
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if (this.h.Count > 0) {
				return this.h;
			}
			if (this.Enabled != this.Enabled_DefaultValue) {
				this.h.Add("enabled", this.Enabled);
			}
			if (this.EnabledThreshold != this.EnabledThreshold_DefaultValue) {
				this.h.Add("enabledThreshold", this.EnabledThreshold);
			}
			// FillColor is an object compared by reference, so any non-null value, even an equal
			// one, is written.
			if (this.FillColor != this.FillColor_DefaultValue) {
				this.h.Add("fillColor", this.FillColor);
			}
			if (this.Height != this.Height_DefaultValue) {
				this.h.Add("height", this.Height);
			}
			if (this.LineColor != this.LineColor_DefaultValue) {
				this.h.Add("lineColor", this.LineColor);
			}
			if (this.LineWidth != this.LineWidth_DefaultValue) {
				this.h.Add("lineWidth", this.LineWidth);
			}
			if (this.Radius != this.Radius_DefaultValue) {
				this.h.Add("radius", this.Radius);
			}
			if (this.Width != this.Width_DefaultValue) {
				this.h.Add("width", this.Width);
			}
			// Custom fields cannot override any marker option already collected.
			if (this.CustomFields.Count > 0) {
				foreach (var key in CustomFields.Keys)
				{
					if (!this.h.ContainsKey(key))
					{
						this.h.Add(key, this.CustomFields[key]);
					}
				}
			}
			return this.h;
		}
		internal override string ToJSON(Highcharts highcharts)
		{
			if (this.h.Count > 0)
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
}
