using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Options for each single point.
	/// </summary>
	public class TilemapSeriesStatesSelect : BaseObject
	{
		/// <summary>
		/// Holds the collected options after the first non-empty ToHashtable call and is returned
		/// unchanged afterwards.
		/// </summary>
		private Hashtable h = new Hashtable();
		/// <summary>
		/// Options for each single point.
		/// </summary>
		public TilemapSeriesStatesSelect()
		{
			this.Animation = this.Animation_DefaultValue = new Animation ();
			this.AnimationBool = this.AnimationBool_DefaultValue = null;
			this.Enabled = this.Enabled_DefaultValue = true;
			// Halo and Marker start as fresh objects and are written only when they report
			// changes, never by reference comparison.
			this.Halo = this.Halo_DefaultValue = new TilemapSeriesStatesSelectHalo ();
			this.LineWidth = this.LineWidth_DefaultValue = null;
			this.LineWidthPlus = this.LineWidthPlus_DefaultValue = 1;
			this.Marker = this.Marker_DefaultValue = new TilemapSeriesStatesSelectMarker ();
			this.CustomFields = new Hashtable ();
		}
		/// <summary>
		/// Animation options for point state changes.
		/// </summary>
		public Highsoft.Web.Mvc.Charts.Animation Animation { get; set; }
		private Highsoft.Web.Mvc.Charts.Animation Animation_DefaultValue { get; set; }
		/// <summary>
		/// Animation duration or options to apply when hovering out from a
		///point.
		/// </summary>
		public bool? AnimationBool { get; set; }
		private bool? AnimationBool_DefaultValue { get; set; }
		/// <summary>
		/// Enable or disable visible feedback for selection.
		/// </summary>
		public bool? Enabled { get; set; }
		private bool? Enabled_DefaultValue { get; set; }
		/// <summary>Options for halo appearing around the hovered point.</summary>
		public Highsoft.Web.Mvc.Charts.TilemapSeriesStatesSelectHalo Halo { get; set; }
		private Highsoft.Web.Mvc.Charts.TilemapSeriesStatesSelectHalo Halo_DefaultValue { get; set; }
		/// <summary>
		/// The width of the point border or graph line. Defaults to `inherit`.
		/// </summary>
		public double? LineWidth { get; set; }
		private double? LineWidth_DefaultValue { get; set; }
		/// <summary>
		/// A number indicating how much the point border or the graph line
		///should be widened.
		/// </summary>
		public double? LineWidthPlus { get; set; }
		private double? LineWidthPlus_DefaultValue { get; set; }
		/// <summary>Options for a graphic rendering of each point.</summary>
		public Highsoft.Web.Mvc.Charts.TilemapSeriesStatesSelectMarker Marker { get; set; }
		private Highsoft.Web.Mvc.Charts.TilemapSeriesStatesSelectMarker Marker_DefaultValue { get; set; }
		/// <summary>Custom fields or overwrites</summary>
		public System.Collections.Hashtable CustomFields { get; set; }
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if (this.h.Count > 0) {
				return this.h;
			}
			if (this.Animation.IsDirty(highcharts)) {
				this.h.Add("animation", this.Animation.ToHashtable(highcharts));
			}
			// Shares the "animation" key with the object form above, and replaces it if both are
			// set.
			if (this.AnimationBool != this.AnimationBool_DefaultValue) {
				this.h["animation"] = this.AnimationBool;
			}
			if (this.Enabled != this.Enabled_DefaultValue) {
				this.h.Add("enabled", this.Enabled);
			}
			if (this.Halo.IsDirty(highcharts)) {
				this.h.Add("halo", this.Halo.ToHashtable(highcharts));
			}
			// Null means the width is not written at all, leaving it unset in the output.
			if (this.LineWidth != this.LineWidth_DefaultValue) {
				this.h.Add("lineWidth", this.LineWidth);
			}
			// The default widening is 1; only other values, including 0, are written.
			if (this.LineWidthPlus != this.LineWidthPlus_DefaultValue) {
				this.h.Add("lineWidthPlus", this.LineWidthPlus);
			}
			if (this.Marker.IsDirty(highcharts)) {
				this.h.Add("marker", this.Marker.ToHashtable(highcharts));
			}
			// A custom key that matches a collected option such as "halo" is skipped, not
			// overwritten.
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
