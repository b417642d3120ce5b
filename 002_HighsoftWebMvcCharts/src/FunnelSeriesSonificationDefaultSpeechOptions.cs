using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Combines nested speech settings with simple values, and emits each one only when it differs
    /// from its default.
    /// </summary>
    public class FunnelSeriesSonificationDefaultSpeechOptions : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Wrapper class for all the properties on Charts Options's Funnel Series Sonification Default Speech Options option.
        /// </summary>
        public FunnelSeriesSonificationDefaultSpeechOptions()
        {

            // Nested objects are compared through IsDirty rather than by reference. Replacing one
            // with an unchanged new instance therefore emits nothing, but setting it to null would
            // throw in ToHashtable.
            ActiveWhen = ActiveWhen_DefaultValue = new FunnelSeriesSonificationDefaultSpeechOptionsActiveWhen();
            Language = Language_DefaultValue = "en-US";
            Mapping = Mapping_DefaultValue = new FunnelSeriesSonificationDefaultSpeechOptionsMapping();
            PointGrouping = PointGrouping_DefaultValue = new FunnelSeriesSonificationDefaultSpeechOptionsPointGrouping();
            // The default is an empty string, so any non-empty voice name is emitted, and so is
            // null.
            PreferredVoice = PreferredVoice_DefaultValue = "";
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            // Type is sent as its enum name with the first letter lowered, for example Speech
            // becomes "speech". Because Speech is the default, it is left out.
            Type = Type_DefaultValue = FunnelSeriesSonificationDefaultSpeechOptionsType.Speech;
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Define when the speech-track of the sonification should be played
        /// during playback.
        /// </summary>
        public FunnelSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen { get; set; }
        #nullable enable
        private FunnelSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }
        #nullable disable
        /// <summary>
        /// The primary language to use for the text-to-speech function.
        /// 
        /// 
        /// </summary>
        public string Language { get; set; }
        #nullable enable
        private string Language_DefaultValue { get; set; }
        #nullable disable
        /// <summary>
        /// Define which mappings the speech-track has for the instrument.
        /// </summary>
        public FunnelSeriesSonificationDefaultSpeechOptionsMapping Mapping { get; set; }
        #nullable enable
        private FunnelSeriesSonificationDefaultSpeechOptionsMapping Mapping_DefaultValue { get; set; }
        #nullable disable
        /// <summary>
        /// Define handling of highly density speech-tracks, to better represent
        /// the chart.
        /// </summary>
        public FunnelSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping { get; set; }
        #nullable enable
        private FunnelSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping_DefaultValue { get; set; }
        #nullable disable
        /// <summary>
        /// Define what voice to use, by prioritizing the available voice-names
        /// in the list. Named the same as the msSpeechSynthesisUtterance.voice
        /// option.
        /// </summary>
        public string PreferredVoice { get; set; }
        #nullable enable
        private string PreferredVoice_DefaultValue { get; set; }
        #nullable disable
        /// <summary>
        /// Define if the marker of the latest played note or point should be
        /// shown on supported charts.
        /// </summary>
        public Boolean? ShowPlayMarker { get; set; }
        #nullable enable
        private Boolean? ShowPlayMarker_DefaultValue { get; set; }
        #nullable disable
        /// <summary>
        /// Define if this speech track should be overriden by an user provided
        /// function.
        /// 
        /// Speech tracks are always overriden by setting point.sonification.
        /// 
        /// 
        /// </summary>
        public FunnelSeriesSonificationDefaultSpeechOptionsType Type { get; set; }
        #nullable enable
        private FunnelSeriesSonificationDefaultSpeechOptionsType Type_DefaultValue { get; set; }
        #nullable disable
        /// <summary>
        /// Custom properties.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        /// This function returns a HashTable that represents the Object and its options.
        /// <returns>The current object as a Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The cached table is returned unchanged once it has any entry.
            if (h.Count > 0)
            {
                return h;
            }

            // IsDirty fills the child's cache, so the child table added here is the same object
            // that IsDirty built.
            if (ActiveWhen.IsDirty(highcharts))
            {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }
            // Value comparison of strings: "en-US" is omitted, while any other language code or
            // null is sent.
            if (Language != Language_DefaultValue)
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
            if (PreferredVoice != PreferredVoice_DefaultValue)
            {
                h.Add("preferredVoice", PreferredVoice);
            }
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", ShowPlayMarker);
            }
            if (Type != Type_DefaultValue)
            {
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }
            if (CustomFields.Count > 0)
            {
                foreach (object k in CustomFields.Keys)
                {
                    // Custom keys that repeat an emitted typed key such as "language" are dropped.
                    if (!h.ContainsKey(k))
                    {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }

            return h;
        }

        /// This function returns a json string created using the information in this object.
        /// It takes the Highcharts object to get some misc options.
        ///<param name="highcharts">The current Highcharts object.</param>
        /// <returns>A string containing the current object as JSON.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string unless ToHashtable has already filled the cache.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// This function works out if the current object should be rendered.
        /// By checking if it has been modified from the default.
        /// <returns>True if the object's properties have been changed</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
