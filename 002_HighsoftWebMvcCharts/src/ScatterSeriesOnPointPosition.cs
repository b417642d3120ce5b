namespace Highsoft.Web.Mvc.Charts
{
	using System;
	using System.Collections;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Converters;

	/// <summary>
	/// The position relative to the point.
	/// </summary>
	public class ScatterSeriesOnPointPosition : BaseObject
	{
		/// <summary>
		/// Cached output. It is reused unchanged after the first non-empty render.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		
		/// <summary>
		/// Constructor for ScatterSeriesOnPointPosition with required parameters
		/// </summary>
		public ScatterSeriesOnPointPosition()
		{
			// All defaults are null, so every number the caller sets is emitted, including 0.
			// Setting a value back to null removes it again, provided nothing was cached first.
			this.OffsetX = OffsetX_DefaultValue = default(System.Double?);
			this.OffsetY = OffsetY_DefaultValue = default(System.Double?);
			this.X = X_DefaultValue = default(System.Double?);
			this.Y = Y_DefaultValue = default(System.Double?);
			this.CustomFields = new System.Collections.Hashtable();
		}
		
		/// <summary>
		/// Works as an addition to the X position value.
		/// </summary>
		public System.Double? OffsetX { get; set; }
		private System.Double? OffsetX_DefaultValue { get; set; }
		
		/// <summary>
		/// Works as an addition to the Y position value.
		/// </summary>
		public System.Double? OffsetY { get; set; }
		private System.Double? OffsetY_DefaultValue { get; set; }
		
		/// <summary>
		/// X position of the connector. Number refers to axis values.
		/// </summary>
		public System.Double? X { get; set; }
		private System.Double? X_DefaultValue { get; set; }
		
		/// <summary>
		/// Y position of the connector. Number refers to axis values.
		/// </summary>
		public System.Double? Y { get; set; }
		private System.Double? Y_DefaultValue { get; set; }
		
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
			
			// Offsets are sent separately from X and Y. For example, X = 5 and OffsetX = 2 are
			// written as "x": 5 and "offsetX": 2, and the chart script combines them.
			if(OffsetX != OffsetX_DefaultValue) h.Add("offsetX", OffsetX);
			if(OffsetY != OffsetY_DefaultValue) h.Add("offsetY", OffsetY);
			if(X != X_DefaultValue) h.Add("x", X);
			if(Y != Y_DefaultValue) h.Add("y", Y);
			// Custom keys never replace "offsetX", "offsetY", "x" or "y" once they are written.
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
			// Serializes the cached table only. It is empty until ToHashtable has run.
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
