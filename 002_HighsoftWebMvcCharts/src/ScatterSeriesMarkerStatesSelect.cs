namespace Highsoft.Web.Mvc.Charts
{
	using System;
	using System.Collections;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Converters;

	/// <summary>
	/// The appearance of the point marker when selected. In order to allow a
	/// point to be selected, set the `series.allowPointSelect` option to
	/// true.
	/// </summary>
	public class ScatterSeriesMarkerStatesSelect : BaseObject
	{
		/// <summary>
		/// Cached output. It is reused unchanged once it is non-empty.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		
		/// <summary>
		/// Constructor for ScatterSeriesMarkerStatesSelect with required parameters
		/// </summary>
		public ScatterSeriesMarkerStatesSelect()
		{
			// These defaults match what the chart script assumes, so leaving them untouched keeps
			// the output empty. For example, LineWidth stays 2 and is not sent, while 3 is sent as
			// "lineWidth".
			this.Enabled = Enabled_DefaultValue = true;
			this.FillColor = FillColor_DefaultValue = null;
			// The string comparison is by value, so assigning "#000000" again is not treated as a
			// change. A different casing such as "#000" is treated as a change.
			this.LineColor = LineColor_DefaultValue = "#000000";
			this.LineWidth = LineWidth_DefaultValue = 2;
			this.Radius = Radius_DefaultValue = default(System.Double?);
			this.CustomFields = new System.Collections.Hashtable();
		}
		
		/// <summary>
		/// Enable or disable visibility of the point marker.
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
		/// The radius of the point marker. In hover state, it will use the
		/// radiusPlus option.
		/// </summary>
		public System.Double? Radius { get; set; }
		private System.Double? Radius_DefaultValue { get; set; }
		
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
			if(h.Count > 0) return h;
			
			if(Enabled != Enabled_DefaultValue) h.Add("enabled", Enabled);
			// FillColor is compared by reference as an object. Any non-null value is emitted.
			if(FillColor != FillColor_DefaultValue) h.Add("fillColor", FillColor);
			if(LineColor != LineColor_DefaultValue) h.Add("lineColor", LineColor);
			if(LineWidth != LineWidth_DefaultValue) h.Add("lineWidth", LineWidth);
			// The Radius default is null, so any number set here is emitted, including 0.
			if(Radius != Radius_DefaultValue) h.Add("radius", Radius);
			// Custom keys are merged last and are skipped where a typed key already exists.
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
			// Serializes the cached table only, so ToHashtable must run first for output to
			// appear.
			if(h.Count > 0) return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			return "";
		}
		
		/// <summary>
		/// Check if the object is dirty and needs to be rendered
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
