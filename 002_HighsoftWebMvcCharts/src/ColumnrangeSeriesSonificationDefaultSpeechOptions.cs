/*
 * Builds the speech options as a Hashtable. The three nested option objects are embedded only when
 * their own IsDirty finds entries, and the scalar and enum settings are written only when they
 * differ from their constructor defaults. CustomFields then fill any keys that are still free. The
 * result is cached in h. IsDirty builds it and reports whether anything was written, and ToJSON
 * serializes the cached table. Nested children build and cache their own tables during this call,
 * so the whole tree is fixed at the first non-empty build.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnrangeSeriesSonificationDefaultSpeechOptions : BaseObject
    {
        private Hashtable h = new Hashtable();

        public ColumnrangeSeriesSonificationDefaultSpeechOptions()
        {
            // Every nested object is created here; ToHashtable calls IsDirty on each without null
            // checks, so assigning null to ActiveWhen, Mapping or PointGrouping makes it throw
            // NullReferenceException.
            ActiveWhen = ActiveWhen_DefaultValue = new ColumnrangeSeriesSonificationDefaultSpeechOptionsActiveWhen();
            // Language defaults to "en-US"; any other string, such as "de-DE", is written as
            // "language".
            Language = Language_DefaultValue = "en-US";
            Mapping = Mapping_DefaultValue = new ColumnrangeSeriesSonificationDefaultSpeechOptionsMapping();
            PointGrouping = PointGrouping_DefaultValue = new ColumnrangeSeriesSonificationDefaultSpeechOptionsPointGrouping();
            PreferredVoice = PreferredVoice_DefaultValue = "";
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            Type = Type_DefaultValue = ColumnrangeSeriesSonificationDefaultSpeechOptionsType.Speech;
            CustomFields = new Hashtable();
        }

        public ColumnrangeSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen { get; set; }
        private ColumnrangeSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }
        public string Language { get; set; }
        private string Language_DefaultValue { get; set; }
        public ColumnrangeSeriesSonificationDefaultSpeechOptionsMapping Mapping { get; set; }
        private ColumnrangeSeriesSonificationDefaultSpeechOptionsMapping Mapping_DefaultValue { get; set; }
        public ColumnrangeSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping { get; set; }
        private ColumnrangeSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping_DefaultValue { get; set; }
        public string PreferredVoice { get; set; }
        private string PreferredVoice_DefaultValue { get; set; }
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }
        public ColumnrangeSeriesSonificationDefaultSpeechOptionsType Type { get; set; }
        private ColumnrangeSeriesSonificationDefaultSpeechOptionsType Type_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Reusing a non-empty cache means edits to properties or children after that build are
            // not reflected.
            if (h.Count > 0)
            {
                return h;
            }

            // The child's IsDirty fills the child's cache, and that same Hashtable object is then
            // stored under "activeWhen" rather than a copy.
            if (ActiveWhen.IsDirty(highcharts)) { h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts)); }
            if (Language != Language_DefaultValue) { h.Add("language", Language); }
            if (Mapping.IsDirty(highcharts)) { h.Add("mapping", Mapping.ToHashtable(highcharts)); }
            if (PointGrouping.IsDirty(highcharts)) { h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts)); }
            if (PreferredVoice != PreferredVoice_DefaultValue) { h.Add("preferredVoice", PreferredVoice); }
            // The default is true, so false writes "showPlayMarker": false, and null is also
            // written because it differs from true.
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue) { h.Add("showPlayMarker", ShowPlayMarker); }
            // The enum is turned into text through highcharts.FirstCharacterToLower and stored
            // only when it differs from Speech.
            if (Type != Type_DefaultValue) { h.Add("type", highcharts.FirstCharacterToLower(Type.ToString())); }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // A custom key that matches one already written, for example "language", is
                    // skipped, so typed settings take precedence.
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
            // Nested Hashtables serialize as nested JSON objects; before ToHashtable or IsDirty
            // has run, the result is an empty string.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
