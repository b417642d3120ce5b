namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    /// <summary>
    /// Define options for text-to-speech or other speech synthesis for the chart or specific series. Works best in combination with the <pre>Highcharts.Sonification</pre> module..
    /// </summary>
    public class SplineSeriesSonificationDefaultSpeechOptions : BaseObject
    {
        /// <summary>
        /// Cache of changed speech settings; once non-empty it is returned unchanged.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Object defaults share the instance with their property; their dirtiness comes from the
        /// child's own entries.
        /// </summary>
        private SplineSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }
        private string Language_DefaultValue { get; set; }
        private SplineSeriesSonificationDefaultSpeechOptionsMapping Mapping_DefaultValue { get; set; }
        private SplineSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping_DefaultValue { get; set; }
        private string PreferredVoice_DefaultValue { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }
        private SplineSeriesSonificationDefaultSpeechOptionsType Type_DefaultValue { get; set; }
        
        
        public SplineSeriesSonificationDefaultSpeechOptions()
        {
            this.ActiveWhen = this.ActiveWhen_DefaultValue = (new SplineSeriesSonificationDefaultSpeechOptionsActiveWhen());
            // Defaults: "en-US", empty voice, play marker shown, Speech type; these are never sent
            // unless changed.
            this.Language = this.Language_DefaultValue = ("en-US");
            this.Mapping = this.Mapping_DefaultValue = (new SplineSeriesSonificationDefaultSpeechOptionsMapping());
            this.PointGrouping = this.PointGrouping_DefaultValue = (new SplineSeriesSonificationDefaultSpeechOptionsPointGrouping());
            // An empty string is the default, so only a non-empty voice name, or null, is emitted.
            this.PreferredVoice = this.PreferredVoice_DefaultValue = ("");
            this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = (true);
            this.Type = this.Type_DefaultValue = (SplineSeriesSonificationDefaultSpeechOptionsType.Speech);
            this.CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// Used to define when the sonification (or a component of it) is active during playback. Most useful when there are multiple data series in the chart, and you need to control which series are active at a given point in time.
        /// </summary>
        public SplineSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen { get; set; }
        
        /// <summary>
        /// The language the sonification is played in.
        /// </summary>
        public string Language { get; set; }
        
        /// <summary>
        /// Mapping between properties of the data (eg. provided by data module) and sonification parameters like pitch, volume, duration, panning, etc.
        /// </summary>
        public SplineSeriesSonificationDefaultSpeechOptionsMapping Mapping { get; set; }
        
        /// <summary>
        /// Define how consecutive sonification events should be combined into a single sound event. The applicable use case is when the sonification contains a lot of consecutive events, for example all data points within a selected range. In this case the default Sonification implementation will combine the events into to a sound representation of the average value, and a sound representation of the general trend.
        /// </summary>
        public SplineSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping { get; set; }
        
        /// <summary>
        /// A preferred voice name to use with the speech synthesis. This will use system default voice if a voice name is set and no voice is found, so be sure to set an available voice. Run `speechSynthesis.getVoices()` in a console to find available voices, and note that they require internet connection to work.
        /// </summary>
        public string PreferredVoice { get; set; }
        
        /// <summary>
        /// Whether to make a flag/pin at play marker while speaking.
        /// </summary>
        public bool? ShowPlayMarker { get; set; }
        
        /// <summary>
        /// Specifies whether we should be using the built-in SpeechSynthesis API for speech output or not.
        /// </summary>
        public SplineSeriesSonificationDefaultSpeechOptionsType Type { get; set; }
        
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // Nested sections appear only when the child has entries, keeping the JSON minimal.
            if (ActiveWhen.IsDirty(highcharts))
            {
                // The child's cached table is stored by reference, so both share the same
                // instance.
                h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts));
            }
            
            if (Language != Language_DefaultValue)
            {
                h.Add("language", this.Language);
            }
            
            if (Mapping.IsDirty(highcharts))
            {
                h.Add("mapping", this.Mapping.ToHashtable(highcharts));
            }
            
            if (PointGrouping.IsDirty(highcharts))
            {
                h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
            }
            
            if (PreferredVoice != PreferredVoice_DefaultValue)
            {
                h.Add("preferredVoice", this.PreferredVoice);
            }
            
            // Null differs from the default true, so clearing it emits "showPlayMarker": null.
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", this.ShowPlayMarker);
            }
            
            if (Type != Type_DefaultValue)
            {
                // The enum name is lowercased in its first letter, so Speech becomes "speech".
                h.Add("type", highcharts.FirstCharacterToLower(this.Type.ToString()));
            }
            
            // Custom fields cannot override a typed key already added in this pass.
            if (CustomFields.Count > 0)
            {
                foreach(var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            
            return h;
        }
        
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Has the side effect of building and caching the table.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
