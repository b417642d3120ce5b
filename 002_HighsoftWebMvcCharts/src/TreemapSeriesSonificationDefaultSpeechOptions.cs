/*
 * Collects speech settings and writes into the cached table h only the values that differ from the
 * constructor's defaults. It also nests the tables of three child objects. ActiveWhen, Mapping and
 * PointGrouping are each asked IsDirty, and if they have entries their cached tables become the
 * values of activeWhen, mapping and pointGrouping. Custom fields fill only keys the named settings
 * left unused. ToHashtable caches its first non-empty result, and ToJSON serializes only that
 * cache, so IsDirty or ToHashtable must run before ToJSON.
 */
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class TreemapSeriesSonificationDefaultSpeechOptions : BaseObject
    {
        public TreemapSeriesSonificationDefaultSpeechOptions()
        {
            ActiveWhen  = ActiveWhen_DefaultValue = new TreemapSeriesSonificationDefaultSpeechOptionsActiveWhen();
            Language  = Language_DefaultValue = "en-US";
            Mapping  = Mapping_DefaultValue = new TreemapSeriesSonificationDefaultSpeechOptionsMapping();
            PointGrouping  = PointGrouping_DefaultValue = new TreemapSeriesSonificationDefaultSpeechOptionsPointGrouping();
            // PreferredVoice defaults to an empty string, so any non-empty voice is written, and
            // so is null, since null differs from the empty string.
            PreferredVoice  = PreferredVoice_DefaultValue = "";
            ShowPlayMarker  = ShowPlayMarker_DefaultValue = true;
            // Type is written as the text FirstCharacterToLower returns for its enum name; the
            // Speech default writes nothing.
            Type  = Type_DefaultValue = TreemapSeriesSonificationDefaultSpeechOptionsType.Speech;
            CustomFields = new Hashtable();
        }

        public TreemapSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen { get; set; }
        private TreemapSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }
        public string Language { get; set; }
        private string Language_DefaultValue { get; set; }
        public TreemapSeriesSonificationDefaultSpeechOptionsMapping Mapping { get; set; }
        private TreemapSeriesSonificationDefaultSpeechOptionsMapping Mapping_DefaultValue { get; set; }
        public TreemapSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping { get; set; }
        private TreemapSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping_DefaultValue { get; set; }
        public string PreferredVoice { get; set; }
        private string PreferredVoice_DefaultValue { get; set; }
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }
        public TreemapSeriesSonificationDefaultSpeechOptionsType Type { get; set; }
        private TreemapSeriesSonificationDefaultSpeechOptionsType Type_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
        
        private Hashtable h = new Hashtable();

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) { return h; }
            // Children are judged by content through IsDirty rather than against their default
            // references, so replacing one with a fresh, untouched instance writes nothing.
            if (ActiveWhen.IsDirty(highcharts)) { h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts)); }
            if (Language != Language_DefaultValue) { h.Add("language", Language); }
            if (Mapping.IsDirty(highcharts)) { h.Add("mapping", Mapping.ToHashtable(highcharts)); }
            if (PointGrouping.IsDirty(highcharts)) { h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts)); }
            if (PreferredVoice != PreferredVoice_DefaultValue) { h.Add("preferredVoice", PreferredVoice); }
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue) { h.Add("showPlayMarker", ShowPlayMarker); }
            if (Type != Type_DefaultValue) { h.Add("type", highcharts.FirstCharacterToLower(Type.ToString())); }
            // A custom key equal to any key written above is skipped, so named settings win over
            // custom fields.
            if (CustomFields.Count > 0) { foreach (var key in CustomFields.Keys) { if (!h.ContainsKey(key)) { h.Add(key, CustomFields[key]); } } }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            return (h.Count > 0) ? Newtonsoft.Json.JsonConvert.SerializeObject(h) : "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
