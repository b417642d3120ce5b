using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Definition of speech options for the series. The speech optionms on series level extends and overrides the options set on &lt;a href=\"#sonification.defaultSpeechOptions\"&gt;sonification.defaultSpeechOptions&lt;/a&gt;, which again extends and overrides the shared speech options set in &lt;a href=\"#plotOptions.series.sonification\"&gt;plotOptions.series.sonification&lt;/a&gt;, which again extends and overrides the shared options in &lt;a href=\"#sonification\"&gt;sonification&lt;/a&gt;.
    /// </summary>
    public class OrganizationSeriesSonificationDefaultSpeechOptions : BaseObject
    {
        /// <summary>
        /// Holds the built table. Once it is non-empty, it is reused and later property changes are
        /// ignored.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Instantiates a new <code>OrganizationSeriesSonificationDefaultSpeechOptions<code> instance.
        /// </summary>
        public OrganizationSeriesSonificationDefaultSpeechOptions()
        {
            // Nested option objects start as the same instances as their defaults. Their changes
            // are found through IsDirty.
            ActiveWhen = ActiveWhen_DefaultValue = new OrganizationSeriesSonificationDefaultSpeechOptionsActiveWhen();
            Language = Language_DefaultValue = "en-US";
            Mapping = Mapping_DefaultValue = new OrganizationSeriesSonificationDefaultSpeechOptionsMapping();
            PointGrouping = PointGrouping_DefaultValue = new OrganizationSeriesSonificationDefaultSpeechOptionsPointGrouping();
            // PreferredVoice is written only when it differs from the empty string it starts with.
            PreferredVoice = PreferredVoice_DefaultValue = "";
            bool? showPlayMarker = true;
            ShowPlayMarker = showPlayMarker;
            ShowPlayMarker_DefaultValue = true;
            Type = Type_DefaultValue = OrganizationSeriesSonificationDefaultSpeechOptionsType.Speech;
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Define when to sonify this speech source during sonification playback, as a set of key/value conditions acting as filter to the speech. If the conditions are not true when this speech source is hit by the marker during playback, it will be skipped. There are multiple conditions allowed for speech (but not for instruments). Available conditions are described below.
        /// </summary>
        public OrganizationSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen { get; set; }

        private OrganizationSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }

        /// <summary>
        /// Define a BCP 47 language tag for what language the speech should be spoken with. The initial default is set by &lt;a href=\"#sonification.globalContextAttributes\"&gt;sonification.globalContextAttributes&lt;/a&gt;. If the requested voice is not present, Highcharts will attempt to do a fallback depending on the value of &lt;a href=\"#sonification.defaultSpeechOptions.preferredVoice\"&gt;preferredVoice&lt;/a&gt;, or use an available voice of a different language.
        /// </summary>
        public string Language { get; set; }

        private string Language_DefaultValue { get; set; }

        /// <summary>
        /// Define how each speech source is mapped to speech.
        /// </summary>
        public OrganizationSeriesSonificationDefaultSpeechOptionsMapping Mapping { get; set; }

        private OrganizationSeriesSonificationDefaultSpeechOptionsMapping Mapping_DefaultValue { get; set; }

        /// <summary>
        /// Options for grouping the speech values in the same way as described under sonification.pointGrouping, but specfically for speech.
        /// </summary>
        public OrganizationSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping { get; set; }

        private OrganizationSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping_DefaultValue { get; set; }

        /// <summary>
        /// Define a &lt;strong&gt;comma-separated list&lt;/strong&gt; string of preferred voices to select from, in prioritized order. Voice names must optimally match both name and language. Note that when the language is DYNAMIC (referencing a point or series value), the preferredVoice list must also be dynamic.
        /// </summary>
        public string PreferredVoice { get; set; }

        private string PreferredVoice_DefaultValue { get; set; }

        /// <summary>
        /// Whether to show a marker on the chart indicating the point being played.
        /// </summary>
        public bool? ShowPlayMarker { get; set; }

        private bool? ShowPlayMarker_DefaultValue { get; set; }

        /// <summary>
        /// Set what kind or type of speech to apply.
        /// </summary>
        public OrganizationSeriesSonificationDefaultSpeechOptionsType Type { get; set; }

        private OrganizationSeriesSonificationDefaultSpeechOptionsType Type_DefaultValue { get; set; }

        /// <summary>
        /// Available for chaning the properties when they are absent from the library.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Nested objects are added only when they report changes. Scalar values are added only
        /// when they differ from their defaults. Custom fields come last.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A table that is already filled is returned without checking the nested objects
            // again.
            if (h.Count > 0)
            {
                return h;
            }

            // IsDirty fills the child's cache, so the ToHashtable call that follows reuses the
            // same table.
            if (ActiveWhen.IsDirty(highcharts)) { h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts)); }
            if (Language != Language_DefaultValue)
            {
                h.Add("language", Language);
            }
            if (Mapping.IsDirty(highcharts)) { h.Add("mapping", Mapping.ToHashtable(highcharts)); }
            if (PointGrouping.IsDirty(highcharts)) { h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts)); }
            if (PreferredVoice != PreferredVoice_DefaultValue)
            {
                h.Add("preferredVoice", PreferredVoice);
            }
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", ShowPlayMarker);
            }
            // The enum name is sent with its first letter made lower case, so Speech would be
            // written as "speech".
            if (Type != Type_DefaultValue)
            {
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Custom fields cannot replace a typed key that has already been written.
                    if(!h.ContainsKey(key)) 
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Gives an empty string until ToHashtable has filled the table.
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Builds and caches the table, including the nested tables, as a side effect.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
