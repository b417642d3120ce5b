using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Speech announcement options. Nested objects are emitted when dirty, and scalar values when
    /// they differ from the defaults.
    /// </summary>
    public class PlotOptionsAreasplineSonificationDefaultSpeechOptions : Highsoft.Web.Mvc.Charts.BaseObject 
    {
		private Hashtable h = new Hashtable();
        public PlotOptionsAreasplineSonificationDefaultSpeechOptions()
        {
            // Nested defaults share one instance with the current value. They are checked with
            // IsDirty, never compared to the default.
            this.ActiveWhen_DefaultValue = this.ActiveWhen = new PlotOptionsAreasplineSonificationDefaultSpeechOptionsActiveWhen();
            this.Language_DefaultValue = this.Language = "en-US";
            this.Mapping_DefaultValue = this.Mapping = new PlotOptionsAreasplineSonificationDefaultSpeechOptionsMapping();
            this.PointGrouping_DefaultValue = this.PointGrouping = new PlotOptionsAreasplineSonificationDefaultSpeechOptionsPointGrouping();
            // The default voice is an empty string. Only a different string, or null, emits
            // "preferredVoice".
            this.PreferredVoice_DefaultValue = this.PreferredVoice = "";
            this.ShowPlayMarker_DefaultValue = this.ShowPlayMarker = true;
            // The default announcement type is Text. Only another value emits "type".
            this.Type_DefaultValue = this.Type = Highsoft.Web.Mvc.Charts.PlotOptionsAreasplineSonificationDefaultSpeechOptionsType.Speech;

   			this.CustomFields = new Hashtable();
        }


    	/// <summary>
        /// Determines when to actively read out a speech annotation.
        /// </summary>
        public PlotOptionsAreasplineSonificationDefaultSpeechOptionsActiveWhen ActiveWhen { get; set; }
        private PlotOptionsAreasplineSonificationDefaultSpeechOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }

    	/// <summary>
        /// Specify the language to use for speech announcements.
        /// </summary>
        public string Language { get; set; }
        private string Language_DefaultValue { get; set; }

    	/// <summary>
        /// General options for mapping annotation text when using speech.
        /// </summary>
        public PlotOptionsAreasplineSonificationDefaultSpeechOptionsMapping Mapping { get; set; }
        private PlotOptionsAreasplineSonificationDefaultSpeechOptionsMapping Mapping_DefaultValue { get; set; }

    	/// <summary>
        /// Point grouping options for annotations with speech.
        /// </summary>
        public PlotOptionsAreasplineSonificationDefaultSpeechOptionsPointGrouping PointGrouping { get; set; }
        private PlotOptionsAreasplineSonificationDefaultSpeechOptionsPointGrouping PointGrouping_DefaultValue { get; set; }

    	/// <summary>
        /// Specify a voice to use for speech annotations. This corresponds to the SpeechSynthesisVoice name property.
        /// </summary>
        public string PreferredVoice { get; set; }
        private string PreferredVoice_DefaultValue { get; set; }

    	/// <summary>
        /// Whether or not to show the play marker button that appears during speech, allowing users to cancel the speech.
        /// </summary>
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }

    	/// <summary>
        /// The type of announcement to use
        /// </summary>
        public PlotOptionsAreasplineSonificationDefaultSpeechOptionsType Type { get; set; }
        private PlotOptionsAreasplineSonificationDefaultSpeechOptionsType Type_DefaultValue { get; set; }

      	public Hashtable CustomFields { get; set; }

	    internal override Hashtable ToHashtable(Highcharts highcharts)
	    {
			// The result is cached. Later changes to this object or its nested objects are not
			// reflected once h is non-empty.
			if (h.Count > 0) return h;
            // ActiveWhen
            if (this.ActiveWhen.IsDirty(highcharts))
            {
                // The nested hashtable is stored as is, so it is serialized as a JSON object.
                this.h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts));
            }

            // Language
            if (this.Language != this.Language_DefaultValue)
            {
                // Comparison is by value. Setting "en-US" again leaves the key out.
                this.h.Add("language", this.Language);
            }

            // Mapping
            if (this.Mapping.IsDirty(highcharts))
            {
                this.h.Add("mapping", this.Mapping.ToHashtable(highcharts));
            }

            // PointGrouping
            if (this.PointGrouping.IsDirty(highcharts))
            {
                this.h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
            }

            // PreferredVoice
            if (this.PreferredVoice != this.PreferredVoice_DefaultValue)
            {
                this.h.Add("preferredVoice", this.PreferredVoice);
            }
                
    
            // ShowPlayMarker
            if (this.ShowPlayMarker != this.ShowPlayMarker_DefaultValue)
            {
                // Null differs from the default true, so setting ShowPlayMarker to null emits
                // "showPlayMarker": null.
                this.h.Add("showPlayMarker", this.ShowPlayMarker);
            }
                
    
            // Type
            if (this.Type != this.Type_DefaultValue)
            {
                // The enum name is emitted with its first letter lowered, the same form used for
                // the grouping algorithm.
                this.h.Add("type", highcharts.FirstCharacterToLower(this.Type.ToString()));
            }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Custom fields come last, so a custom key matching an emitted option name is
                    // skipped.
                    if (!h.ContainsKey(key)) h.Add(key, CustomFields[key]);
                }
            }
			return h;
		}
	
    /// <summary>
	/// Convert instance to a JSON object.
	/// </summary>
	/// <param name="highcharts">A reference to the Highcharts object. Used for debugging.</param>
	/// <returns>A string containing this object in JSON notation.</returns>
    internal override string ToJSON(Highcharts highcharts)
    {
		// This returns an empty string until ToHashtable has filled h.
		if (h.Count > 0)
		{
			return JsonConvert.SerializeObject(h);
		}
        return "";
	}

	    internal override bool IsDirty(Highcharts highcharts)
	    {
		    // This is true when any scalar differs, any nested object is dirty, or a custom field
		    // exists.
		    return ToHashtable(highcharts).Count > 0;
	    }
	}
}
