/*
 * Speech sonification settings with three child option objects (ActiveWhen, Mapping,
 * PointGrouping), four plain settings and CustomFields. ToHashtable nests a child only when its
 * IsDirty is true and writes a plain setting only when it differs from the constructor default. It
 * then adds custom keys not already present and caches the whole table in h. IsDirty reports
 * whether that table has entries, and ToJSON serializes h only after one of these calls has filled
 * it.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System;
    using System.Collections;
    using Newtonsoft.Json;

    public class PlotOptionsAreasplinerangeSonificationDefaultSpeechOptions : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsAreasplinerangeSonificationDefaultSpeechOptions()
        {
            // Each child starts as a new object shared with its _DefaultValue. Children are judged
            // only by their own IsDirty, never against these stored defaults.
            ActiveWhen = ActiveWhen_DefaultValue = new PlotOptionsAreasplinerangeSonificationDefaultSpeechOptionsActiveWhen();
            Language = Language_DefaultValue = "en-US";
            Mapping = Mapping_DefaultValue = new PlotOptionsAreasplinerangeSonificationDefaultSpeechOptionsMapping();
            PointGrouping = PointGrouping_DefaultValue = new PlotOptionsAreasplinerangeSonificationDefaultSpeechOptionsPointGrouping();
            PreferredVoice = PreferredVoice_DefaultValue = "";
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            Type = Type_DefaultValue = PlotOptionsAreasplinerangeSonificationDefaultSpeechOptionsType.Speech;
            CustomFields = new System.Collections.Hashtable();
        }
        /// <summary>
        /// Conditions for when to sonify the series.
        /// </summary>
        public PlotOptionsAreasplinerangeSonificationDefaultSpeechOptionsActiveWhen ActiveWhen { get; set; }
        private PlotOptionsAreasplinerangeSonificationDefaultSpeechOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }
        /// <summary>
        /// Language for the speech synthesis. Defaults to `en-US`
        /// </summary>
        public string Language { get; set; }
        private string Language_DefaultValue { get; set; }
        public PlotOptionsAreasplinerangeSonificationDefaultSpeechOptionsMapping Mapping { get; set; }
        private PlotOptionsAreasplinerangeSonificationDefaultSpeechOptionsMapping Mapping_DefaultValue { get; set; }
        public PlotOptionsAreasplinerangeSonificationDefaultSpeechOptionsPointGrouping PointGrouping { get; set; }
        private PlotOptionsAreasplinerangeSonificationDefaultSpeechOptionsPointGrouping PointGrouping_DefaultValue { get; set; }
        /// <summary>
        /// Set a preferred voice. If the user agent does not support the
        /// voice, it will use another voice and/or the default browser
        /// voice.
        ///
        /// Set null to get the default voice
        /// </summary>
        public string PreferredVoice { get; set; }
        private string PreferredVoice_DefaultValue { get; set; }
        /// <summary>
        /// Show the play marker
        /// </summary>
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }
        /// <summary>
        /// Sonification type.
        /// </summary>
        public PlotOptionsAreasplinerangeSonificationDefaultSpeechOptionsType Type { get; set; }
        private PlotOptionsAreasplinerangeSonificationDefaultSpeechOptionsType Type_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cached table is returned unchanged, so settings changed after the first
            // non-empty build are not written.
            if (h.Count > 0) {
                return h;
            }
            // A null ActiveWhen, Mapping or PointGrouping throws here; for each child, IsDirty is
            // called before its ToHashtable.
            if (ActiveWhen.IsDirty(highcharts)) {
                h.Add("activeWhen",ActiveWhen.ToHashtable(highcharts));
            }
            // Language compares by value: "en-US" is left out, and "fr-FR" adds "language":
            // "fr-FR".
            if (Language != Language_DefaultValue) {
                h.Add("language", Language);
            }
            if (Mapping.IsDirty(highcharts)) {
                h.Add("mapping",Mapping.ToHashtable(highcharts));
            }
            if (PointGrouping.IsDirty(highcharts)) {
                h.Add("pointGrouping",PointGrouping.ToHashtable(highcharts));
            }
            if (PreferredVoice != PreferredVoice_DefaultValue) {
                h.Add("preferredVoice", PreferredVoice);
            }
            // ShowPlayMarker = false or null differs from true and is written, null as a null
            // value.
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue) {
                h.Add("showPlayMarker", ShowPlayMarker);
            }
            if (Type != Type_DefaultValue) {
                // Type is written as its member name passed through
                // highcharts.FirstCharacterToLower; Type.Speech is the default and is left out.
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }
            // CustomFields logic
            if (CustomFields.Count > 0) {
                // Entries written above take precedence: with Mapping dirty, a custom "mapping"
                // key is skipped, but with Mapping clean the custom value is used.
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }
        // ReSharper disable once FunctionComplexityOverflow
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Builds and caches h, so calling IsDirty before ToJSON is enough to get output.
            return ToHashtable(highcharts).Count > 0;
        }
    }
} // namespace Highsoft.Web.Mvc.Charts
