namespace Highsoft.Web.Mvc.Charts
{
	using System;
	using System.Collections;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Converters;

	/// <summary>
	/// The hover state of the point marker.
	/// </summary>
	public class ScatterSeriesMarkerStatesHover : BaseObject
	{
		/// <summary>
		/// Cache of the rendered table. Once it holds any entry, ToHashtable returns it unchanged,
		/// so property changes made after the first render are not picked up.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		
		/// <summary>
		/// Constructor for ScatterSeriesMarkerStatesHover with required parameters
		/// </summary>
		public ScatterSeriesMarkerStatesHover()
		{
			// Each default is stored beside its property so that rendering can emit only the
			// values the caller changed. For example, RadiusPlus left at 2 is omitted, while
			// RadiusPlus set to 3 is written as "radiusPlus".
			this.Animation = Animation_DefaultValue = new Animation();
			this.AnimationBool = AnimationBool_DefaultValue = default(System.Boolean?);
			this.Enabled = Enabled_DefaultValue = true;
			this.FillColor = FillColor_DefaultValue = null;
			// LineColor starts as an empty string, so only a non-empty or different color is
			// rendered. Setting it to null also counts as a change.
			this.LineColor = LineColor_DefaultValue = "";
			this.LineWidth = LineWidth_DefaultValue = default(System.Double?);
			this.LineWidthPlus = LineWidthPlus_DefaultValue = 1;
			this.Radius = Radius_DefaultValue = default(System.Double?);
			this.RadiusPlus = RadiusPlus_DefaultValue = 2;
			this.CustomFields = new System.Collections.Hashtable();
		}
		
		/// <summary>
		/// Animation for hover state elements.
		/// </summary>
		public Animation Animation { get; set; }
		private Animation Animation_DefaultValue { get; set; }
		
		/// <summary>
		/// Animation for hover state elements.
		/// </summary>
		public System.Boolean? AnimationBool { get; set; }
		private System.Boolean? AnimationBool_DefaultValue { get; set; }
		
		/// <summary>
		/// Enable or disable the point marker.
		/// </summary>
		public System.Boolean? Enabled { get; set; }
		private System.Boolean? Enabled_DefaultValue { get; set; }
		
		/// <summary>
		/// Fill color of the point marker.
		/// </summary>
		public object FillColor { get; set; }
		private object FillColor_DefaultValue { get; set; }
		
		/// <summary>
		/// Line color of the point marker.
		/// </summary>
		public System.String LineColor { get; set; }
		private System.String LineColor_DefaultValue { get; set; }
		
		/// <summary>
		/// Width of the marker border.
		/// </summary>
		public System.Double? LineWidth { get; set; }
		private System.Double? LineWidth_DefaultValue { get; set; }
		
		/// <summary>
		/// The additional line width for the hover state.
		/// </summary>
		public System.Double? LineWidthPlus { get; set; }
		private System.Double? LineWidthPlus_DefaultValue { get; set; }
		
		/// <summary>
		/// The radius of the point marker. In hover state, it will use the
		/// radiusPlus option.
		/// </summary>
		public System.Double? Radius { get; set; }
		private System.Double? Radius_DefaultValue { get; set; }
		
		/// <summary>
		/// The additional radius of the point marker when hovered.
		/// </summary>
		public System.Double? RadiusPlus { get; set; }
		private System.Double? RadiusPlus_DefaultValue { get; set; }
		
		/// <summary>
		/// Custom Highcharts object fields
		/// </summary>
		[JsonIgnore]
		public System.Collections.Hashtable CustomFields { get; set; }
		
		/// <summary>
		/// Render the object to a Hashtable which can be interpreted by Highcharts
		/// </summary>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			// A non-empty cached table is returned at once. An object with nothing changed is
			// rebuilt on each call, because its table stays empty.
			if(h.Count > 0) return h;
			
			// The nested object is emitted only when its own table has entries. IsDirty renders
			// and caches that child's table, and the same table instance is then nested here.
			if(this.Animation.IsDirty(highcharts)) h.Add("animation", this.Animation.ToHashtable(highcharts));
			if(AnimationBool != AnimationBool_DefaultValue) h["animation"] = AnimationBool;
			if(Enabled != Enabled_DefaultValue) h.Add("enabled", Enabled);
			// FillColor is typed as object, so this is a reference comparison. Any non-null value
			// counts as changed.
			if(FillColor != FillColor_DefaultValue) h.Add("fillColor", FillColor);
			if(LineColor != LineColor_DefaultValue) h.Add("lineColor", LineColor);
			if(LineWidth != LineWidth_DefaultValue) h.Add("lineWidth", LineWidth);
			if(LineWidthPlus != LineWidthPlus_DefaultValue) h.Add("lineWidthPlus", LineWidthPlus);
			if(Radius != Radius_DefaultValue) h.Add("radius", Radius);
			if(RadiusPlus != RadiusPlus_DefaultValue) h.Add("radiusPlus", RadiusPlus);
			// Custom fields are added after the typed options, and any key already written by a
			// typed option keeps the typed value.
			if(CustomFields.Count > 0)
			{
				foreach(object key in CustomFields.Keys)
				{
					if(!h.ContainsKey(key))
						h.Add(key, CustomFields[key]);
				}
			}
			return h;
		}
		
		/// <summary>
		/// Render the object to a JSON string
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			// Serializes only the cached table. ToJSON returns an empty string unless ToHashtable
			// has produced entries first.
			if(h.Count > 0) return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			return "";
		}
		
		/// <summary>
		/// Check if the object is dirty and needs to be rendered
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			// Rendering is done here as a side effect, so calling IsDirty also fills the cache.
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
