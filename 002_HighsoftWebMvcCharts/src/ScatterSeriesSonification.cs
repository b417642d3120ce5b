namespace Highsoft.Web.Mvc.Charts
{
	using System;
	using System.Collections;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Converters;

	/// <summary>
	/// Sound rendering options for the series. Each child object is emitted only when it has its
	/// own changes.
	/// </summary>
	public class ScatterSeriesSonification : BaseObject
	{
		/// <summary>
		/// Cached output. After the first non-empty render, changes to Enabled or to the children
		/// are ignored.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		
		/// <summary>
		/// Constructor for ScatterSeriesSonification with required parameters
		/// </summary>
		public ScatterSeriesSonification()
		{
			// Every child is created here so that the IsDirty checks in ToHashtable find
			// instances. Assigning null to one of them breaks rendering.
			this.ContextTracks = ContextTracks_DefaultValue = new ScatterSeriesSonificationContextTracks();
			this.DefaultInstrumentOptions = DefaultInstrumentOptions_DefaultValue = new ScatterSeriesSonificationDefaultInstrumentOptions();
			this.DefaultSpeechOptions = DefaultSpeechOptions_DefaultValue = new ScatterSeriesSonificationDefaultSpeechOptions();
			// Enabled defaults to true, so only false or null is emitted.
			this.Enabled = Enabled_DefaultValue = true;
			this.PointGrouping = PointGrouping_DefaultValue = new ScatterSeriesSonificationPointGrouping();
			this.Tracks = Tracks_DefaultValue = new ScatterSeriesSonificationTracks();
			this.CustomFields = new System.Collections.Hashtable();
		}
		
		/// <summary>
		/// Define tracks that are added to the `context` of the chart.
		/// </summary>
		public ScatterSeriesSonificationContextTracks ContextTracks { get; set; }
		private ScatterSeriesSonificationContextTracks ContextTracks_DefaultValue { get; set; }
		
		/// <summary>
		/// Default options for instruments. These options are merged with
		/// instrument-specific options defined in the tracks.
		/// </summary>
		public ScatterSeriesSonificationDefaultInstrumentOptions DefaultInstrumentOptions { get; set; }
		private ScatterSeriesSonificationDefaultInstrumentOptions DefaultInstrumentOptions_DefaultValue { get; set; }
		
		/// <summary>
		/// Default options for all speech announcements.
		/// </summary>
		public ScatterSeriesSonificationDefaultSpeechOptions DefaultSpeechOptions { get; set; }
		private ScatterSeriesSonificationDefaultSpeechOptions DefaultSpeechOptions_DefaultValue { get; set; }
		
		/// <summary>
		/// Optional redundant sonification/audio representation of the chart.
		/// The sonification concept is still experimental and implementation of
		/// it may change in future versions.
		/// </summary>
		public System.Boolean? Enabled { get; set; }
		private System.Boolean? Enabled_DefaultValue { get; set; }
		
		/// <summary>
		/// The grouping of points to read. This controls which points are
		/// represented in the audio track, it's typically unnecessary to group
		/// points in sonification.
		/// </summary>
		public ScatterSeriesSonificationPointGrouping PointGrouping { get; set; }
		private ScatterSeriesSonificationPointGrouping PointGrouping_DefaultValue { get; set; }
		
		/// <summary>
		/// Define the tracks to play in the sonification timeline. Define
		/// instrument options and mappings specifically for this series and
		/// its points.
		/// </summary>
		public ScatterSeriesSonificationTracks Tracks { get; set; }
		private ScatterSeriesSonificationTracks Tracks_DefaultValue { get; set; }
		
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
			
			// The children are checked in a fixed order. Each IsDirty call renders and caches that
			// child's table, and that same table is then nested here.
			if(this.ContextTracks.IsDirty(highcharts)) h.Add("contextTracks", this.ContextTracks.ToHashtable(highcharts));
			if(this.DefaultInstrumentOptions.IsDirty(highcharts)) h.Add("defaultInstrumentOptions", this.DefaultInstrumentOptions.ToHashtable(highcharts));
			if(this.DefaultSpeechOptions.IsDirty(highcharts)) h.Add("defaultSpeechOptions", this.DefaultSpeechOptions.ToHashtable(highcharts));
			if(Enabled != Enabled_DefaultValue) h.Add("enabled", Enabled);
			if(this.PointGrouping.IsDirty(highcharts)) h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
			if(this.Tracks.IsDirty(highcharts)) h.Add("tracks", this.Tracks.ToHashtable(highcharts));
			// Custom keys are added last and skipped wherever a typed key already exists.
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
			// This returns an empty string until ToHashtable has produced entries.
			if(h.Count > 0) return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			return "";
		}
		
		/// <summary>
		/// Check if the object is dirty and needs to be rendered
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			// Calling this fills the cache of this object and of every changed child.
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
