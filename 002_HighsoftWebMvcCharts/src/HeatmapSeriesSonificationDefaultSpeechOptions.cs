using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections;
using System.Dynamic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The sonification.defaultSpeechOptions options object defines the default shared options for all speech events,
    /// such as `onPointSpeak` and `onSeriesSpeak`.
    /// </summary>
    public class HeatmapSeriesSonificationDefaultSpeechOptions : BaseObject
    {

		/// <summary>
		/// Nested option objects start as fresh instances and are written only when they report
		/// changes. Scalar settings are written when they differ from the defaults stored beside
		/// them.
		/// </summary>
		public HeatmapSeriesSonificationDefaultSpeechOptions()
        {
			
			this.ActiveWhen =  this.ActiveWhen_DefaultValue = new HeatmapSeriesSonificationDefaultSpeechOptionsActiveWhen();
			
			// The default language "en-US" is compared by value, so setting it explicitly sends
			// nothing.
			this.Language =  this.Language_DefaultValue = "en-US";
			
			this.Mapping =  this.Mapping_DefaultValue = new HeatmapSeriesSonificationDefaultSpeechOptionsMapping();
			
			this.PointGrouping =  this.PointGrouping_DefaultValue = new HeatmapSeriesSonificationDefaultSpeechOptionsPointGrouping();
			
			// An empty preferred voice is the default and is omitted from the output.
			this.PreferredVoice =  this.PreferredVoice_DefaultValue = "";
			
			// Null differs from the default true, so assigning null sends "showPlayMarker": null.
			this.ShowPlayMarker =  this.ShowPlayMarker_DefaultValue = true;
			
			this.Type =  this.Type_DefaultValue = HeatmapSeriesSonificationDefaultSpeechOptionsType.Speech;
			
            this.CustomFields = new Hashtable();
        }

		/// <summary>
		/// Set the triggers for when to utter the data details of a point or data series.
		/// </summary>
        public   HeatmapSeriesSonificationDefaultSpeechOptionsActiveWhen  ActiveWhen
        {
            get;
            set;
        }

        private   HeatmapSeriesSonificationDefaultSpeechOptionsActiveWhen  ActiveWhen_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// A language definition for fine-grained control over the spoken form of the
		/// chart even when the screen reader uses another language or a multi language
		/// setting.
		/// </summary>
        public   string  Language
        {
            get;
            set;
        }

        private   string  Language_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// Define how musical properties are mapped to speech properties.
		/// Also sets the context for what the mapping options refer to.
		/// </summary>
        public   HeatmapSeriesSonificationDefaultSpeechOptionsMapping  Mapping
        {
            get;
            set;
        }

        private   HeatmapSeriesSonificationDefaultSpeechOptionsMapping  Mapping_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// Define if and how data points should be grouped during speech,
		/// to improve performance or the experience.
		/// </summary>
        public   HeatmapSeriesSonificationDefaultSpeechOptionsPointGrouping  PointGrouping
        {
            get;
            set;
        }

        private   HeatmapSeriesSonificationDefaultSpeechOptionsPointGrouping  PointGrouping_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// Prefer a specific system voice when available. To find the supported voices
		/// in a user's browser/OS, run the following on the client:
		/// `speechSynthesis.getVoices()` - and pay attention to the `voiceURI` key. Note that some browsers only report a subset of the installed voices by default; Safari, for example, supports more voices when allowing sites to use your microphone (the permission to access voice input allows speech APIs to read available voices).
		/// </summary>
        public   string  PreferredVoice
        {
            get;
            set;
        }

        private   string  PreferredVoice_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// Show a visual indicator when data points are spoken,
		/// to aid testing and debugging.
		/// </summary>
        public   bool?  ShowPlayMarker
        {
            get;
            set;
        }

        private   bool?  ShowPlayMarker_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// What to utter about a data point when it is played.
		/// </summary>
        public   HeatmapSeriesSonificationDefaultSpeechOptionsType  Type
        {
            get;
            set;
        }

        private   HeatmapSeriesSonificationDefaultSpeechOptionsType  Type_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// Use this property to add client-side events not supported by the API.
		/// </summary>
        public Hashtable CustomFields
        {
            get;
            set;
        }

        private Hashtable h = new Hashtable();
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            
			
			// Once the table has entries it is reused, so nested objects edited later are not
			// re-read.
			if (h.Count > 0)
			{
				return h;
			}
// IsDirty builds and caches the child's table, and ToHashtable then returns that same instance.
if (ActiveWhen.IsDirty(highcharts))
            {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }
            
			if (this.Language != this.Language_DefaultValue)
            {
                h.Add("language", Language);
            }
            
			if (Mapping.IsDirty(highcharts))
            {
                h.Add("mapping", Mapping.ToHashtable(highcharts));
            }
            
			if (PointGrouping.IsDirty(highcharts))
            {
                h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }
            
			if (this.PreferredVoice != this.PreferredVoice_DefaultValue)
            {
                h.Add("preferredVoice", PreferredVoice);
            }
            
			if (this.ShowPlayMarker != this.ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", ShowPlayMarker);
            }
            
			// The enum name is lowercased at its first letter, so Speech is sent as "speech".
			if (this.Type != this.Type_DefaultValue)
            {
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }
            
			// Custom keys go in last and never replace a key that a typed setting has already
			// written.
			if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key)){
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

			return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Emits the cached table only and does not rebuild it.
            if (h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Becomes true when any scalar differs from its default, any child is dirty, or a
            // custom field exists.
            return ToHashtable(highcharts).Count > 0;
        }
        
        
    }
}
