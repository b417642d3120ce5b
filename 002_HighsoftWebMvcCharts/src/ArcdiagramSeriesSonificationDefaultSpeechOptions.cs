/*
 * Builds the speech options for a series' default sonification. Three child objects (ActiveWhen,
 * Mapping and PointGrouping) are nested through their own IsDirty and ToHashtable. Language,
 * preferred voice, the play-marker switch and the type are written only when they differ from the
 * constructor defaults. CustomFields entries follow for keys not already used. The result is
 * cached in h: IsDirty builds it, and ToJSON serializes it only afterwards.
 */
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class ArcdiagramSeriesSonificationDefaultSpeechOptions : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public ArcdiagramSeriesSonificationDefaultSpeechOptions()
        {
            ActiveWhen = ActiveWhen_DefaultValue = new ArcdiagramSeriesSonificationDefaultSpeechOptionsActiveWhen();
            Language = Language_DefaultValue = "en-US";
            Mapping = Mapping_DefaultValue = new ArcdiagramSeriesSonificationDefaultSpeechOptionsMapping();
            PointGrouping = PointGrouping_DefaultValue = new ArcdiagramSeriesSonificationDefaultSpeechOptionsPointGrouping();
            PreferredVoice = PreferredVoice_DefaultValue = "";
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            // Type and its default are both set to Speech, so ToHashtable omits "type" unless Type
            // is changed.
            Type = Type_DefaultValue = ArcdiagramSeriesSonificationDefaultSpeechOptionsType.Speech; Type_DefaultValue = ArcdiagramSeriesSonificationDefaultSpeechOptionsType.Speech;
            CustomFields = new System.Collections.Hashtable();
        }
        public ArcdiagramSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen { get; set; }
        ArcdiagramSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }
        public string Language { get; set; }
        string Language_DefaultValue { get; set; }
        public ArcdiagramSeriesSonificationDefaultSpeechOptionsMapping Mapping { get; set; }
        ArcdiagramSeriesSonificationDefaultSpeechOptionsMapping Mapping_DefaultValue { get; set; }
        public ArcdiagramSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping { get; set; }
        ArcdiagramSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping_DefaultValue { get; set; }
        public string PreferredVoice { get; set; }
        string PreferredVoice_DefaultValue { get; set; }
        public System.Nullable<bool> ShowPlayMarker { get; set; }
        System.Nullable<bool> ShowPlayMarker_DefaultValue { get; set; }
        public ArcdiagramSeriesSonificationDefaultSpeechOptionsType Type { get; set; }
        ArcdiagramSeriesSonificationDefaultSpeechOptionsType Type_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }
        #pragma warning disable 612, 618
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // The first non-empty table is reused, so property changes after that build are not
            // serialized.
            if (h.Count > 0)
            {
                return h;
            }
            // Each child is nested only if its IsDirty reports a change, so an untouched child
            // adds no key at all.
            if (ActiveWhen.IsDirty(highcharts))
            {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }
            // Strings compare by value: setting Language to "en-GB" emits "language":"en-GB",
            // while "en-US" matches the default and is omitted.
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
            // Any value other than the constructor default is emitted, null included.
            if (PreferredVoice != PreferredVoice_DefaultValue)
            {
                h.Add("preferredVoice", PreferredVoice);
            }
            // Nullable comparison: false or null both differ from the default true and are written
            // out.
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", ShowPlayMarker);
            }
            if (Type != Type_DefaultValue)
            {
                // The enum is written as its name from ToString, passed through the chart's
                // FirstCharacterToLower.
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Custom keys never replace entries written above and never cause
                    // Hashtable.Add to throw on a duplicate.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }
        #pragma warning restore 612, 618
        #pragma warning disable 612, 618
        /// <summary>
        /// Uses only the cached table, so it returns an empty string until a build has stored
        /// entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        #pragma warning restore 612, 618
        /// <summary>
        /// Builds and caches the table before testing it, which is how the parent decides whether
        /// to nest these options.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
