namespace Highsoft.Web.Mvc.Charts
{
	using System;
	using System.Collections;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Converters;

	/// <summary>
	/// The SVG attributes of the connector path.
	/// </summary>
	public class ScatterSeriesOnPointConnectorOptions : BaseObject
	{
		/// <summary>
		/// Cached output. It is reused once it is non-empty.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		
		/// <summary>
		/// Constructor for ScatterSeriesOnPointConnectorOptions with required parameters
		/// </summary>
		public ScatterSeriesOnPointConnectorOptions()
		{
			// The Dashstyle default is a specific Hashtable instance, and the comparison below is
			// by reference. Assigning any other table, even an empty one, is therefore emitted.
			this.Dashstyle = Dashstyle_DefaultValue = new System.Collections.Hashtable();
			this.Stroke = Stroke_DefaultValue = "";
			// Width 1 is left out. For example, Width = 2 renders as "width": 2.
			this.Width = Width_DefaultValue = 1;
			this.CustomFields = new System.Collections.Hashtable();
		}
		
		/// <summary>
		/// The dash style of the path.
		/// </summary>
		public System.Collections.Hashtable Dashstyle { get; set; }
		private System.Collections.Hashtable Dashstyle_DefaultValue { get; set; }
		
		/// <summary>
		/// The color of the connector line. By default it's the series' color.
		/// </summary>
		public System.String Stroke { get; set; }
		private System.String Stroke_DefaultValue { get; set; }
		
		/// <summary>
		/// The pixel width of the connector line.
		/// </summary>
		public System.Double? Width { get; set; }
		private System.Double? Width_DefaultValue { get; set; }
		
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
			
			if(Dashstyle != Dashstyle_DefaultValue) h.Add("dashstyle", Dashstyle);
			// Stroke is compared by string value. An empty string means "not set", so the series
			// color applies.
			if(Stroke != Stroke_DefaultValue) h.Add("stroke", Stroke);
			if(Width != Width_DefaultValue) h.Add("width", Width);
			// Typed keys take precedence over custom keys with the same name.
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
			// This returns an empty string unless ToHashtable has already produced entries.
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
