using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Marker options for the hover state. The radius and line width can be given outright, or as
	/// an amount added to the normal state's values.
	/// </summary>
	public class StreamgraphSeriesDataMarkerStatesHover : BaseObject 
	{
		/// <summary>
		/// Once this table holds entries, it is returned unchanged on every later call.
		/// </summary>
		Hashtable h = new Hashtable();
		public StreamgraphSeriesDataMarkerStatesHover()
		{
			// Both Animation and AnimationBool map to the "animation" key. If both differ from
			// their defaults, AnimationBool replaces Animation.
			this.Animation = this.Animation_DefaultValue = new Highsoft.Web.Mvc.Charts.Animation();
			bool? animationBoolDefault = default(bool?);
			this.AnimationBool_DefaultValue = animationBoolDefault;
			this.AnimationBool = animationBoolDefault;
			// Enabled defaults to true here, unlike the null default on the marker itself. Only
			// assigning false or null writes the key.
			bool? enabledDefault = true;
			this.Enabled_DefaultValue = enabledDefault;
			this.Enabled = enabledDefault;
			this.FillColor = this.FillColor_DefaultValue = null;
			// LineColor defaults to "", so assigning "" writes nothing and assigning null writes
			// lineColor: null.
			this.LineColor = this.LineColor_DefaultValue = "";
			double? lineWidthDefault = default(double?);
			this.LineWidth_DefaultValue = lineWidthDefault;
			this.LineWidth = lineWidthDefault;
			// This is added to the outline width on hover. For example, an outline width of 0 plus
			// 1 gives a hover outline of 1.
			double? lineWidthPlusDefault = 1;
			this.LineWidthPlus_DefaultValue = lineWidthPlusDefault;
			this.LineWidthPlus = lineWidthPlusDefault;
			// Radius stays null, so hover uses the normal radius plus RadiusPlus. For example, 4 +
			// 2 gives 6.
			double? radiusDefault = default(double?);
			this.Radius_DefaultValue = radiusDefault;
			this.Radius = radiusDefault;
			// Assigning 2 explicitly matches the default and is not written.
			double? radiusPlusDefault = 2;
			this.RadiusPlus_DefaultValue = radiusPlusDefault;
			this.RadiusPlus = radiusPlusDefault;
			this.CustomFields = new Hashtable();
		}

		public Highsoft.Web.Mvc.Charts.Animation Animation { get; set; }

		private Highsoft.Web.Mvc.Charts.Animation Animation_DefaultValue { get; set; }
		/// <summary>
		/// Animation when hovering over the point marker.
		/// </summary>
		public bool? AnimationBool { get; set; }

		/// <summary>
		/// Animation when hovering over the point marker.
		/// </summary>
		private bool? AnimationBool_DefaultValue { get; set; }
		/// <summary>
		/// Enable or disable the point marker.
		/// </summary>
		public bool? Enabled { get; set; }

		/// <summary>
		/// Enable or disable the point marker.
		/// </summary>
		private bool? Enabled_DefaultValue { get; set; }
		/// <summary>
		/// The fill color of the marker in hover state. When `undefined`, the series' or point's fillColor for normal state is used.
		/// </summary>
		public object FillColor { get; set; }

		/// <summary>
		/// The fill color of the marker in hover state. When `undefined`, the series' or point's fillColor for normal state is used.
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
		/// The additional line width for a hovered point.
		/// </summary>
		public double? LineWidthPlus { get; set; }

		/// <summary>
		/// The additional line width for a hovered point.
		/// </summary>
		private double? LineWidthPlus_DefaultValue { get; set; }
		/// <summary>
		/// The radius of the point marker. In hover state, it defaults to the normal state's radius + 2.
		/// </summary>
		public double? Radius { get; set; }

		/// <summary>
		/// The radius of the point marker. In hover state, it defaults to the normal state's radius + 2.
		/// </summary>
		private double? Radius_DefaultValue { get; set; }
		/// <summary>
		/// The additional radius for a hovered point.
		/// </summary>
		public double? RadiusPlus { get; set; }

		/// <summary>
		/// The additional radius for a hovered point.
		/// </summary>
		private double? RadiusPlus_DefaultValue { get; set; }
		/// <summary>
		/// Additional options written to the output as they are, unless an option with the same key is already set.
		/// </summary>
		public Hashtable CustomFields { get; set; }
	
		/// <summary>
		/// Builds the hover options in a fixed key order. Custom fields are added last and only
		/// under keys that are not already present.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts) 
		{
			if (this.h.Count > 0) { return h; }
			// The object form is checked first. If both animation forms differ from their
			// defaults, AnimationBool replaces it.
			if (this.Animation.IsDirty(highcharts))
			{
				this.h.Add("animation", this.Animation.ToHashtable(highcharts));
			}
			if (this.AnimationBool != this.AnimationBool_DefaultValue)
			{
				this.h["animation"] = this.AnimationBool;
			}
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
			if (this.LineWidthPlus != this.LineWidthPlus_DefaultValue)
			{
				this.h.Add("lineWidthPlus", this.LineWidthPlus);
			}
			if (this.Radius != this.Radius_DefaultValue)
			{
				this.h.Add("radius", this.Radius);
			}
			if (this.RadiusPlus != this.RadiusPlus_DefaultValue)
			{
				this.h.Add("radiusPlus", this.RadiusPlus);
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
		/// This returns "" until ToHashtable has cached at least one entry.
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
		/// Calling this fills the cache, which freezes the output for later calls.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0 ? true : false ;
		}
	}
}
