using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Marker look for a selected point. These options take effect in the chart only when point
	/// selection is allowed on the series.
	/// </summary>
	public class StreamgraphSeriesDataMarkerStatesSelect : BaseObject 
	{
		Hashtable h = new Hashtable();
		public StreamgraphSeriesDataMarkerStatesSelect()
		{
			// Enabled defaults to true, so only false or null is written.
			bool? enabledDefault = true;
			this.Enabled_DefaultValue = enabledDefault;
			this.Enabled = enabledDefault;
			// FillColor is compared by reference against null, so any assigned object is written.
			this.FillColor = this.FillColor_DefaultValue = null;
			// The outline defaults to "#000000" with width 2. Assigning those exact values writes
			// nothing.
			this.LineColor = this.LineColor_DefaultValue = "#000000";
			double? lineWidthDefault = 2;
			this.LineWidth_DefaultValue = lineWidthDefault;
			this.LineWidth = lineWidthDefault;
			// A null radius leaves the choice to the chart script. Any number, including 0, is
			// written.
			double? radiusDefault = default(double?);
			this.Radius_DefaultValue = radiusDefault;
			this.Radius = radiusDefault;
			this.CustomFields = new Hashtable();
		}

		/// <summary>
		/// Enable or disable visible feedback for selection.
		/// </summary>
		public bool? Enabled { get; set; }

		/// <summary>
		/// Enable or disable visible feedback for selection.
		/// </summary>
		private bool? Enabled_DefaultValue { get; set; }
		/// <summary>
		/// The fill color of the point marker.
		/// </summary>
		public object FillColor { get; set; }

		/// <summary>
		/// The fill color of the point marker.
		/// </summary>
		private object FillColor_DefaultValue { get; set; }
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
		/// Additional options written to the output as they are, unless an option with the same key is already set.
		/// </summary>
		public Hashtable CustomFields { get; set; }
	
		/// <summary>
		/// Builds the select-state table. Custom fields are added last and never override a written
		/// key.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts) 
		{
			if (this.h.Count > 0) { return h; }
			if (this.Enabled != this.Enabled_DefaultValue)
			{
				this.h.Add("enabled", this.Enabled);
			}
			if (this.FillColor != this.FillColor_DefaultValue)
			{
				this.h.Add("fillColor", this.FillColor);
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
		/// This reads only the cached table and returns "" when it is empty.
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
		/// Calling this fills the cache, which fixes the output for later calls.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0 ? true : false ;
		}
	}
}
