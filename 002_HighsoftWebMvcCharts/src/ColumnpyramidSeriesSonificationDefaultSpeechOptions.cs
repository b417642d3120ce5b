/*
 * Builds a speech options table from nested ActiveWhen, Mapping and PointGrouping objects plus
 * plain settings, each written only when it differs from its default. A nested object is included
 * when its IsDirty reports entries, which also caches its table so the following ToHashtable call
 * returns it. Plain values are compared with their stored defaults, the enum Type is converted to
 * text, and custom keys fill in last. The result is cached in h for IsDirty, a parent and ToJSON.
 */
using System;
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnpyramidSeriesSonificationDefaultSpeechOptions : BaseObject
    {
        private Hashtable h = new Hashtable();
        public ColumnpyramidSeriesSonificationDefaultSpeechOptions()
        {
            // The three nested objects start as fresh instances and must stay non-null, since
            // ToHashtable calls IsDirty on each.
            this.ActiveWhen = this.ActiveWhen_DefaultValue = new ColumnpyramidSeriesSonificationDefaultSpeechOptionsActiveWhen();
            this.Language = this.Language_DefaultValue = "en-US";
            this.Mapping = this.Mapping_DefaultValue = new ColumnpyramidSeriesSonificationDefaultSpeechOptionsMapping();
            this.PointGrouping = this.PointGrouping_DefaultValue = new ColumnpyramidSeriesSonificationDefaultSpeechOptionsPointGrouping();
            // PreferredVoice starts as "", so any non-empty voice, or null, is emitted.
            this.PreferredVoice = this.PreferredVoice_DefaultValue = "";
            this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = true;
            this.Type = this.Type_DefaultValue = ColumnpyramidSeriesSonificationDefaultSpeechOptionsType.Speech;
            this.CustomFields = new Hashtable();
        }

        public ColumnpyramidSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen { get; set; }
        private ColumnpyramidSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }

        public String Language { get; set; }
        private String Language_DefaultValue { get; set; }

        public ColumnpyramidSeriesSonificationDefaultSpeechOptionsMapping Mapping { get; set; }
        private ColumnpyramidSeriesSonificationDefaultSpeechOptionsMapping Mapping_DefaultValue { get; set; }

        public ColumnpyramidSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping { get; set; }
        private ColumnpyramidSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping_DefaultValue { get; set; }

        public String PreferredVoice { get; set; }
        private String PreferredVoice_DefaultValue { get; set; }

        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }

        public ColumnpyramidSeriesSonificationDefaultSpeechOptionsType Type { get; set; }
        private ColumnpyramidSeriesSonificationDefaultSpeechOptionsType Type_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0) { return this.h; }

            // Calling IsDirty first builds the child's table, and the ToHashtable call then
            // returns that cached instance, so the child's work is done once.
            if (this.ActiveWhen.IsDirty(highcharts)) { this.h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts)); }

            // Value comparison means "en-US" is omitted, while "de-DE" adds "language": "de-DE".
            if (this.Language != this.Language_DefaultValue) { this.h.Add("language", this.Language); }

            if (this.Mapping.IsDirty(highcharts)) { this.h.Add("mapping", this.Mapping.ToHashtable(highcharts)); }

            if (this.PointGrouping.IsDirty(highcharts)) { this.h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts)); }

            if (this.PreferredVoice != this.PreferredVoice_DefaultValue) { this.h.Add("preferredVoice", this.PreferredVoice); }

            if (this.ShowPlayMarker != this.ShowPlayMarker_DefaultValue) { this.h.Add("showPlayMarker", this.ShowPlayMarker); }

            // Type is emitted only when it is not Speech, as its enum name passed through
            // highcharts.FirstCharacterToLower.
            if (this.Type != this.Type_DefaultValue) { this.h.Add("type", highcharts.FirstCharacterToLower(this.Type.ToString())); }

            if (this.CustomFields.Count > 0)
            {
                foreach (Object key in this.CustomFields.Keys)
                {
                    // A custom key matching a name already added, such as "language", is skipped,
                    // so the typed property wins.
                    if (!h.ContainsKey(key)) { h.Add(key, this.CustomFields[key]); }
                }
            }

            return this.h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0) { return JsonConvert.SerializeObject(this.h); }
            return ""; //ensure no serialization
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

    }
}
