using System.Collections;
using System;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Speech options for the series. Scalar settings are compared with their defaults, and nested
    /// objects are emitted only when their own tables are non-empty.
    /// </summary>
    public class AreasplinerangeSeriesSonificationDefaultSpeechOptions : BaseObject
    {
        /// <summary>
        /// A hashtable representing this object.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Create an instance of AreasplinerangeSeriesSonificationDefaultSpeechOptions with default options.
        /// </summary>
        public AreasplinerangeSeriesSonificationDefaultSpeechOptions()
        {
            // The nested objects share one instance with their defaults. Changes made inside them
            // are detected by calling IsDirty on the child, never by comparing references.
            ActiveWhen = ActiveWhen_DefaultValue = new AreasplinerangeSeriesSonificationDefaultSpeechOptionsActiveWhen()
            {
            };
            // The default is "en-US". Setting that same string emits nothing, so the client falls
            // back to its own default.
            Language = Language_DefaultValue = "en-US";
            Mapping = Mapping_DefaultValue = new AreasplinerangeSeriesSonificationDefaultSpeechOptionsMapping()
            {
            };
            PointGrouping = PointGrouping_DefaultValue = new AreasplinerangeSeriesSonificationDefaultSpeechOptionsPointGrouping()
            {
            };
            // The default is the empty string, so only a non-empty name or a null is emitted.
            PreferredVoice = PreferredVoice_DefaultValue = "";
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            // The enum default is Text. It is sent only when another value is chosen.
            Type = Type_DefaultValue = AreasplinerangeSeriesSonificationDefaultSpeechOptionsType.Speech;

            // Starts empty so that ToHashtable can read Count. Setting it to null makes
            // ToHashtable throw.
            CustomFields = new Hashtable();
        }
        /// <summary>
        /// Get ActiveWhen. Conditions for when to activate announcing the sonification. All of the specified properties must be true for the announcement to be made.<br/>
        /// </summary>
        public AreasplinerangeSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen { get; set; }
        /// \cond DOXYGEN_IGNORE
        private AreasplinerangeSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }
        /// <summary>
        /// Get Language. Describe language/languages of the speech synthesis voices to use when reading the sonification info using speech. You can provide more than one comma-separated language in order of priority to use as a fallback if the first language/locale voice is not available. By default, it will use &#x27;en-US&#x27; with a fallback to &#x27;en&#x27; if, and only if, no voice matches the language of the user operating system. This language setting is also used for TTS context markup sent to TTS engine, and for the correct rendering  of TTS events. Common languages/commands are (first part is language tag and second part is a qualifier, Example: en-US &#x27;en&#x27; is the general language tag for English, &#x27;US&#x27; is the optional qualifier referring to the region):  en-US, en-GB, nb-NO, da-DK, de-DE, fr-FR, etc.<br/>
        /// </summary>
        public string Language { get; set; }
        /// \cond DOXYGEN_IGNORE
        private string Language_DefaultValue { get; set; }
        /// <summary>
        /// Get Mapping. Instrument mappings specific to speech/context-markup events.
        /// </summary>
        public AreasplinerangeSeriesSonificationDefaultSpeechOptionsMapping Mapping { get; set; }
        /// \cond DOXYGEN_IGNORE
        private AreasplinerangeSeriesSonificationDefaultSpeechOptionsMapping Mapping_DefaultValue { get; set; }
        /// <summary>
        /// Get PointGrouping. When sonifying a series with a lot of datapoints, it can be useful to group the datapoints into groups to reduce number of played events. You can here specify options for how datapoints should be grouped.
        /// </summary>
        public AreasplinerangeSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping { get; set; }
        /// \cond DOXYGEN_IGNORE
        private AreasplinerangeSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping_DefaultValue { get; set; }
        /// <summary>
        /// Get PreferredVoice. Use this to set a preferred voice to use when reading the sonification using speech. You should specify the voice name as a string. If the user operating system does not have a matching voice installed, it will fall back to a voice matching the language setting, or the language fallback. Example: `preferredVoice: &#x27;Microsoft Server Speech Text to Speech Voice (en-GB, George)&#x27;`<br/>
        /// </summary>
        public string PreferredVoice { get; set; }
        /// \cond DOXYGEN_IGNORE
        private string PreferredVoice_DefaultValue { get; set; }
        /// <summary>
        /// Get ShowPlayMarker. Whether to display the play marker above the voice button while speaking.
        /// </summary>
        public System.Nullable<bool> ShowPlayMarker { get; set; }
        /// \cond DOXYGEN_IGNORE
        private System.Nullable<bool> ShowPlayMarker_DefaultValue { get; set; }
        /// <summary>
        /// Get Type. The type of speech synthesis events to use when reading this sonification using speech.
        /// </summary>
        public AreasplinerangeSeriesSonificationDefaultSpeechOptionsType Type { get; set; }
        /// \cond DOXYGEN_IGNORE
        private AreasplinerangeSeriesSonificationDefaultSpeechOptionsType Type_DefaultValue { get; set; }
        /// <summary>
        /// Get or set the CustomFields parameter.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Get the Hashtable representation of this object.
        /// </summary>
        /// <param name="highcharts">The Highcharts object.</param>
        /// \cond DOXYGEN_IGNORE
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h holds any entry, it is returned unchanged. Properties changed afterwards,
            // including ones inside nested objects, are not read again.
            if (h.Count > 0)
            {
                return h;
            }

            // This call also fills the child's cached table, and the same table is added below.
            if (ActiveWhen.IsDirty(highcharts))
            {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }

            // Strings compare by value. A null Language differs from the default and is emitted as
            // a JSON null.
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

            // This is a nullable comparison. Setting null differs from true and is emitted as
            // null.
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", ShowPlayMarker);
            }

            // The enum name is sent with a lower-case first letter, so Text would be sent as
            // "text". This step requires highcharts to be non-null.
            if (Type != Type_DefaultValue)
            {
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }

            // These are added last, so any named key already set wins over a custom field with the
            // same name.
            if (CustomFields.Count > 0)
            {
                foreach (var customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
            }
            return h;
        }
        /// \endcond
        /// <summary>
        /// Get the JSON representation of this object.
        /// </summary>
        /// <param name="highcharts">The Highcharts object.</param>
        /// \cond DOXYGEN_IGNORE
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns the empty string rather than "{}" when nothing differs or ToHashtable has
            // not run.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// \endcond
        /// <summary>
        /// Does this object have properties which differ they the default values?
        /// </summary>
        /// <param name="highcharts">The Highcharts object.</param>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // This builds and caches h as a side effect, so the parent's later call to ToHashtable
            // reuses it.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
