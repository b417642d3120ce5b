namespace Highsoft.Web.Mvc.Charts
{
	using System.Collections;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Converters;

	/// <summary>
	/// Per-point options that currently wrap only the event handlers.
	/// </summary>
	public class ScatterSeriesPoint : BaseObject
	{
		/// <summary>
		/// Cached output. Handlers changed after the first non-empty render are not included.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		
		/// <summary>
		/// Constructor for ScatterSeriesPoint with required parameters
		/// </summary>
		public ScatterSeriesPoint()
		{
			// The Events object is created up front so that the IsDirty call below has an instance
			// to check.
			this.Events = Events_DefaultValue = new ScatterSeriesPointEvents();
			this.CustomFields = new System.Collections.Hashtable();
		}
		
		/// <summary>
		/// Events for each single point.
		/// </summary>
		public ScatterSeriesPointEvents Events { get; set; }
		private ScatterSeriesPointEvents Events_DefaultValue { get; set; }
		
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
			
			// "events" is emitted only if at least one handler differs from its empty default.
			// This call also registers those handlers with the highcharts instance.
			if(this.Events.IsDirty(highcharts)) h.Add("events", this.Events.ToHashtable(highcharts));
			// Custom keys with the name "events" are skipped once the typed value is present.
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
			// This is empty until ToHashtable has run.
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
