namespace Highsoft.Web.Mvc.Charts
{
	using System;
	using System.Collections;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Converters;

	/// <summary>
	/// Animation for hover state elements.
	/// </summary>
	public class ScatterSeriesMarkerStatesHoverAnimation : BaseObject
	{
		/// <summary>
		/// Once this table holds entries it is reused as is, and later changes to Duration are not
		/// reflected.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		
		/// <summary>
		/// Constructor for ScatterSeriesMarkerStatesHoverAnimation with required parameters
		/// </summary>
		public ScatterSeriesMarkerStatesHoverAnimation()
		{
			// Duration is rendered only when it differs from 150. Setting it to null also counts
			// as different and emits a null "duration".
			this.Duration = Duration_DefaultValue = 150;
			this.CustomFields = new System.Collections.Hashtable();
		}
		
		/// <summary>
		/// The animation duration setting for hover state.
		/// </summary>
		public System.Double? Duration { get; set; }
		private System.Double? Duration_DefaultValue { get; set; }
		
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
			
			if(Duration != Duration_DefaultValue) h.Add("duration", Duration);
			// Custom keys never replace "duration" once it has been written.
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
			if(h.Count > 0) return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			return "";
		}
		
		/// <summary>
		/// Check if the object is dirty and needs to be rendered
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			// This call fills the cache, so a later ToJSON returns the same content.
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
