namespace Highsoft.Web.Mvc.Charts
{
	using System;
	using System.Collections;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Converters;

	/// <summary>
	/// The line of the series that the connector goes to. This refers to the
	/// point's y value.
	/// </summary>
	public class ScatterSeriesOnPoint : BaseObject
	{
		/// <summary>
		/// Cached output. Later edits are not reflected after the first non-empty render.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		
		/// <summary>
		/// Constructor for ScatterSeriesOnPoint with required parameters
		/// </summary>
		public ScatterSeriesOnPoint()
		{
			// Child objects are created by default so that the IsDirty checks below never see null
			// unless the caller assigns null.
			this.ConnectorOptions = ConnectorOptions_DefaultValue = new ScatterSeriesOnPointConnectorOptions();
			// The Id default is an empty string, so only a non-empty or different id is rendered.
			this.Id = Id_DefaultValue = "";
			this.Position = Position_DefaultValue = new ScatterSeriesOnPointPosition();
			this.CustomFields = new System.Collections.Hashtable();
		}
		
		/// <summary>
		/// The SVG attributes of the connector path.
		/// </summary>
		public ScatterSeriesOnPointConnectorOptions ConnectorOptions { get; set; }
		private ScatterSeriesOnPointConnectorOptions ConnectorOptions_DefaultValue { get; set; }
		
		/// <summary>
		/// The id of the point that the connector goes to.
		/// </summary>
		public System.String Id { get; set; }
		private System.String Id_DefaultValue { get; set; }
		
		/// <summary>
		/// The position relative to the point.
		/// </summary>
		public ScatterSeriesOnPointPosition Position { get; set; }
		private ScatterSeriesOnPointPosition Position_DefaultValue { get; set; }
		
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
			
			// Nested options appear only when the child has its own changes. Otherwise the key is
			// left out entirely rather than sent as an empty object.
			if(this.ConnectorOptions.IsDirty(highcharts)) h.Add("connectorOptions", this.ConnectorOptions.ToHashtable(highcharts));
			if(Id != Id_DefaultValue) h.Add("id", Id);
			if(this.Position.IsDirty(highcharts)) h.Add("position", this.Position.ToHashtable(highcharts));
			// Custom fields cannot override "connectorOptions", "id" or "position" once these are
			// written.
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
			// This is empty until ToHashtable has filled the cache.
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
