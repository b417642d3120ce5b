using System;
using System.Collections;

using Highsoft.Web.Mvc.Charts;


using Newtonsoft.Json;
using Newtonsoft.Json.Converters;




namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Preferences regarding the generated speech.
	/// </summary>
	public class NetworkgraphSeriesSonificationDefaultSpeechOptions : BaseObject
	{
		/// <summary>
		/// Holds the output table. It is filled on the first call to ToHashtable that produces
		/// entries and is reused after that.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		public NetworkgraphSeriesSonificationDefaultSpeechOptions()
		{
			// Nested options start as fresh default instances and are emitted only when their own
			// IsDirty is true.
			this.ActiveWhen = this.ActiveWhen_DefaultValue = new NetworkgraphSeriesSonificationDefaultSpeechOptionsActiveWhen();
			this.Language = this.Language_DefaultValue = "en-US";
			this.Mapping = this.Mapping_DefaultValue = new NetworkgraphSeriesSonificationDefaultSpeechOptionsMapping();
			this.PointGrouping = this.PointGrouping_DefaultValue = new NetworkgraphSeriesSonificationDefaultSpeechOptionsPointGrouping();
			// With an empty string as the default, any non-empty voice name, or null, counts as a
			// change and is emitted.
			this.PreferredVoice = this.PreferredVoice_DefaultValue = "";
			this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = true;
			this.Type = this.Type_DefaultValue = NetworkgraphSeriesSonificationDefaultSpeechOptionsType.Speech;
			
			CustomFields = new System.Collections.Hashtable();
		}
		

		
		public NetworkgraphSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen { get; set; }

		private NetworkgraphSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }

		/// <summary>
		/// <para>The text-to-speech language code. If not supplied, will attempt to use the chart's language. If a voice is not found for the configured language, speech synthesis will continue silently.</para>
		/// </summary>
		public string Language { get; set; }

		private string Language_DefaultValue { get; set; }

		public NetworkgraphSeriesSonificationDefaultSpeechOptionsMapping Mapping { get; set; }

		private NetworkgraphSeriesSonificationDefaultSpeechOptionsMapping Mapping_DefaultValue { get; set; }

		public NetworkgraphSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping { get; set; }

		private NetworkgraphSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping_DefaultValue { get; set; }

		public string PreferredVoice { get; set; }

		private string PreferredVoice_DefaultValue { get; set; }

		/// <summary>
		/// <para>Whether to show a speaker icon that reveals a simple GUI for voice synthesis. When all respective callbacks for this GUI are defined, the GUI will show play, pause and stop buttons.</para>
		/// </summary>
		public bool? ShowPlayMarker { get; set; }

		private bool? ShowPlayMarker_DefaultValue { get; set; }

		/// <summary>
		/// <para>The type of words that are spoken in articulated time format.</para>
		/// </summary>
		public NetworkgraphSeriesSonificationDefaultSpeechOptionsType Type { get; set; }

		private NetworkgraphSeriesSonificationDefaultSpeechOptionsType Type_DefaultValue { get; set; }

		
		/// <summary>
		/// Add custom fields to the JSON. 
		/// </summary>
		public System.Collections.Hashtable CustomFields { get; set; }

		

		/// <summary>
		/// Mixes two kinds of check. Nested objects are included when they report changes, and
		/// scalars when they differ from their defaults. Setting Language to "de-DE" gives language
		/// = "de-DE".
		/// </summary>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0)
			{	
				return h;
			}	

			// IsDirty fills the child's cached table, which the next call returns unchanged.
			if (ActiveWhen.IsDirty(highcharts))
			{
				h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
			}
			if (Language != Language_DefaultValue)
			{
				h.Add("language", (Language));
			}
			if (Mapping.IsDirty(highcharts))
			{
				h.Add("mapping", Mapping.ToHashtable(highcharts));
			}
			if (PointGrouping.IsDirty(highcharts))
			{
				h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
			}
			if (PreferredVoice != PreferredVoice_DefaultValue)
			{
				h.Add("preferredVoice", (PreferredVoice));
			}
			if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
			{
				h.Add("showPlayMarker", (ShowPlayMarker));
			}
			if (Type != Type_DefaultValue)
			{
				// The enum name is sent with a lowercased first letter, for example Text becomes
				// "text".
				h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
			}

			
			// Typed keys come first, so a custom "language" or "type" is skipped.
			if (CustomFields.Count > 0)
			{
				foreach (var item in CustomFields.Keys)
				{
					if (!h.ContainsKey(item))
					{
						h.Add(item, CustomFields[item]);
					}
				}
			}
		
			return h;
		}

		/// <summary>
		/// Serializes the table built by an earlier ToHashtable call. If that call never happened
		/// or found nothing, the result is an empty string.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
			return "";
		}

		/// <summary>
		/// Fills the table as a side effect. True if any nested or scalar option changed, or a
		/// custom field exists.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
