using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Per-series sonification settings. Each nested group is rendered only when it reports a
	/// change, and enabled only when it differs from true.
	/// </summary>
	public class PlotOptionsColumnpyramidSonification : BaseObject
	{
		
		public PlotOptionsColumnpyramidSonification()
		{
			
			// Each nested group starts as a fresh instance and must stay non-null, because
			// ToHashtable calls IsDirty on all five unconditionally.
			this.ContextTracks = ContextTracks_DefaultValue = new PlotOptionsColumnpyramidSonificationContextTracks();
			this.DefaultInstrumentOptions = DefaultInstrumentOptions_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultInstrumentOptions();
			this.DefaultSpeechOptions = DefaultSpeechOptions_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultSpeechOptions();
			// Enabled defaults to true, so only false or null is rendered. Null is sent as JSON
			// null.
			this.Enabled = Enabled_DefaultValue = ((bool)true);
			this.PointGrouping = PointGrouping_DefaultValue = new PlotOptionsColumnpyramidSonificationPointGrouping();
			this.Tracks = Tracks_DefaultValue = new PlotOptionsColumnpyramidSonificationTracks();
			this.CustomFields = new Hashtable();
		}
		
		
		/// <summary>
		/// Override the options for each context based track based. This is
		/// typically done to specify across-the-board audio options for different
		/// devices, like speakers and headphones.
		/// 
		/// Each context track takes the same options as the default `tracks`
		/// structure. If an element is left out, the corresponding setting from the
		/// defaults will be used.
		/// </summary>
		public PlotOptionsColumnpyramidSonificationContextTracks ContextTracks
		{ 
			get;
			set;
		}
		private PlotOptionsColumnpyramidSonificationContextTracks ContextTracks_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		
		
		public PlotOptionsColumnpyramidSonificationDefaultInstrumentOptions DefaultInstrumentOptions
		{ 
			get;
			set;
		}
		private PlotOptionsColumnpyramidSonificationDefaultInstrumentOptions DefaultInstrumentOptions_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		
		
		
		
		/// <summary>
		/// Define default settings and options for the speech synthesis for the
		/// series.
		/// </summary>
		public PlotOptionsColumnpyramidSonificationDefaultSpeechOptions DefaultSpeechOptions
		{ 
			get;
			set;
		}
		private PlotOptionsColumnpyramidSonificationDefaultSpeechOptions DefaultSpeechOptions_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		
		
		
		
		/// <summary>
		/// Series-specific options for sonification.
		/// </summary>
		public bool? Enabled
		{ 
			get;
			set;
		}
		private bool? Enabled_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		
		
		
		
		public PlotOptionsColumnpyramidSonificationPointGrouping PointGrouping
		{ 
			get;
			set;
		}
		private PlotOptionsColumnpyramidSonificationPointGrouping PointGrouping_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		
		
		
		
		/// <summary>
		/// Define the musical instruments used per context track.
		/// </summary>
		public PlotOptionsColumnpyramidSonificationTracks Tracks
		{ 
			get;
			set;
		}
		private PlotOptionsColumnpyramidSonificationTracks Tracks_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		
		
		
		/// <summary>
		/// A hashtable which can be used to pass custom properties that are not defined in
		/// the Highcharts for .NET API. These properties aren't necessary for regular use,
		/// but may be useful in extreme cases where very specific behaviour needs to be 
		/// implemented. Please note that you will have to handle the server-side output manually .
		/// </summary>
		public Hashtable CustomFields
		{
			get;
			set;
		}
		
		
		
		/// <summary>
		/// Render cache. Once it holds any entry, it is returned unchanged, so settings made after
		/// the first non-empty render are not reflected.
		/// </summary>
		private Hashtable h = new Hashtable();
		
		/// <summary>
		/// Renders the properties of this type as a Hashtable.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return h;
			}

			// Keys are added in this order, but the result is a Hashtable. Its enumeration order,
			// and so the JSON key order, is not defined by insertion.
			if (this.ContextTracks.IsDirty(highcharts))
			{
				h.Add("contextTracks", this.ContextTracks.ToHashtable(highcharts));
			}
			
			if (this.DefaultInstrumentOptions.IsDirty(highcharts))
			{
				h.Add("defaultInstrumentOptions", this.DefaultInstrumentOptions.ToHashtable(highcharts));
			}
			
			if (this.DefaultSpeechOptions.IsDirty(highcharts))
			{
				h.Add("defaultSpeechOptions", this.DefaultSpeechOptions.ToHashtable(highcharts));
			}
			
			// Comparison on bool? is lifted. False and null each differ from true.
			if (this.Enabled != Enabled_DefaultValue)
			{
				h.Add("enabled", this.Enabled);
			}
			
			if (this.PointGrouping.IsDirty(highcharts))
			{
				h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
			}
			
			if (this.Tracks.IsDirty(highcharts))
			{
				h.Add("tracks", this.Tracks.ToHashtable(highcharts));
			}
			
			// Known keys win. For example, a custom "enabled" is ignored when Enabled is false,
			// and is used when Enabled stays true.
			if (this.CustomFields.Count > 0)
			{
				foreach (var key in this.CustomFields.Keys)
				{
					if (!h.ContainsKey(key))
					{
						h.Add(key, this.CustomFields[key]);
					}
				}
			}
				
			return h;
		}

		/// <summary>
		/// Renders the properties of this type as a JSON string.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{

			// Serializes only the cache. If nothing differs, or no ToHashtable or IsDirty call
			// came first, the result is "".
			if (h.Count > 0)
			{
				return JsonConvert.SerializeObject(h);
			}

			return "";
		}

		/// <summary>
		/// Determines whether this instance has any properties which contain different values from the defaults as defined by Highcharts.
		/// </summary>
		/// <returns><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</returns>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}

    }
}
