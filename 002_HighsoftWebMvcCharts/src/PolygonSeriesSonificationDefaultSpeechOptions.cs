using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Speech track options; nested option objects are emitted only when they report changes,
    /// scalar settings only when they differ from the defaults set in the constructor.
    /// </summary>
    public class PolygonSeriesSonificationDefaultSpeechOptions : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PolygonSeriesSonificationDefaultSpeechOptions() : base()
        {
            ActiveWhen = ActiveWhen_DefaultValue = new PolygonSeriesSonificationDefaultSpeechOptionsActiveWhen();
            Language = Language_DefaultValue = "en-US";
            Mapping = Mapping_DefaultValue = new PolygonSeriesSonificationDefaultSpeechOptionsMapping();
            PointGrouping = PointGrouping_DefaultValue = new PolygonSeriesSonificationDefaultSpeechOptionsPointGrouping();
            PreferredVoice = PreferredVoice_DefaultValue = "";
            bool showPlayMarker = true;
            ShowPlayMarker_DefaultValue = showPlayMarker;
            ShowPlayMarker = showPlayMarker;
            Type = Type_DefaultValue = PolygonSeriesSonificationDefaultSpeechOptionsType.Speech;
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>(Highcharts) Define when to display a marker on a point along with narration of the point. This allows highlighting points based on their position or value.</summary>
        public PolygonSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen { get; set; }
        private PolygonSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }
        /// <summary>(Highcharts) Language to use for speech synthesis. Defaults to the browser language as long as the browser supports it.</summary>
        public string Language { get; set; }
        private string Language_DefaultValue { get; set; }
        /// <summary>(Highcharts) Mapping options for the speech track.</summary>
        public PolygonSeriesSonificationDefaultSpeechOptionsMapping Mapping { get; set; }
        private PolygonSeriesSonificationDefaultSpeechOptionsMapping Mapping_DefaultValue { get; set; }
        /// <summary>(Highcharts) Point grouping options for the speech track.</summary>
        public PolygonSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping { get; set; }
        private PolygonSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping_DefaultValue { get; set; }
        /// <summary>(Highcharts) Preferred voice for speech synthesis. Will default to the first available voice in the voices array. The array of available voices depend on the platform you are on. Apple iOS comes with many voices by default, but Windows does not. There are also differences between Chrome and Safari. To make sure your voice is found and safely fall back if it's not available, it can be passed on as string[]. The first voice match in the array will be used. In addition, if type is set to "query", string can be used to search for a certain `voiceName` or `language` of a voice.</summary>
        public string PreferredVoice { get; set; }
        private string PreferredVoice_DefaultValue { get; set; }
        /// <summary>(Highcharts) Whether to display a marker indicating time progression while playing the sonification audio track. Uses the same color as the line itself by default, in 50% opacity.</summary>
        public Nullable<bool> ShowPlayMarker { get; set; }
        private Nullable<bool> ShowPlayMarker_DefaultValue { get; set; }
        /// <summary>(Highcharts) Define if speech should be enabled, and on what modules. If `undefined`, speech will be played on all modules except when in chart _Page Navigation_ mode (which uses speech by default). Set to `false` or `null` to disable speech.</summary>
        public PolygonSeriesSonificationDefaultSpeechOptionsType Type { get; set; }
        private PolygonSeriesSonificationDefaultSpeechOptionsType Type_DefaultValue { get; set; }

        /// <summary>(Highcharts) Not implemented yet. Placeholder for offering a custom field option that is not available in Options.cs, or within setting precision when using arrays of Object types, e.g. data.</summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Hashtable does not keep insertion order, so key order in the JSON may differ from the
        /// order of these steps.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // The first non-empty table is reused; children and settings changed after that call
            // are not reflected.
            if (h.Count > 0)
                return h;

            // Children are checked with IsDirty rather than by reference, so replacing one with a
            // fresh default instance still emits nothing.
            if (ActiveWhen.IsDirty(highcharts))
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));

            // String comparison is by value, so setting "en-US" again emits nothing.
            if (Language != Language_DefaultValue)
                h.Add("language", Language);

            if (Mapping.IsDirty(highcharts))
                h.Add("mapping", Mapping.ToHashtable(highcharts));

            if (PointGrouping.IsDirty(highcharts))
                h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));

            if (PreferredVoice != PreferredVoice_DefaultValue)
                h.Add("preferredVoice", PreferredVoice);

            // A null ShowPlayMarker differs from the default true and is emitted as null.
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
                h.Add("showPlayMarker", ShowPlayMarker);

            // Sent as the enum name with its first letter lowered, e.g. Speech as "speech"; since
            // Speech is the default, that value is never sent from here.
            if (Type != Type_DefaultValue)
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));

            // Named settings take precedence: a custom "language" entry is skipped when Language
            // was already emitted, as Hashtable.Add throws on duplicate keys.
            if (CustomFields.Count > 0)
            {
                foreach (var k in CustomFields.Keys)
                    if (!h.ContainsKey(k))
                        h.Add(k, CustomFields[k]);
            }

            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            // Returns an empty string until ToHashtable or IsDirty has filled the cache.
            return (h.Count > 0) ? JsonConvert.SerializeObject(ToHashtable(highcharts)) : "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
