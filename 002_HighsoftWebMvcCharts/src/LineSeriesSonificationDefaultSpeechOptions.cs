/*
 * Assembles the speech options for a line series into a hashtable keyed by JSON option names and
 * cached in h. Scalar and enum members are written only when they differ from their constructor
 * defaults. The three nested option objects are written only when their own IsDirty reports a
 * non-empty table. Enum values become strings through highcharts.FirstCharacterToLower, and
 * CustomFields adds any remaining keys last.
 */
using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts {
    public class LineSeriesSonificationDefaultSpeechOptions : BaseObject
    {
        private Hashtable h = new Hashtable();

        public LineSeriesSonificationDefaultSpeechOptions() {
            // ActiveWhen, Mapping and PointGrouping must not be null, because ToHashtable calls
            // IsDirty on each of them without a check.
            this.ActiveWhen = this.ActiveWhen_DefaultValue = new LineSeriesSonificationDefaultSpeechOptionsActiveWhen();
            this.Language = this.Language_DefaultValue = "en-US";
            this.Mapping = this.Mapping_DefaultValue = new LineSeriesSonificationDefaultSpeechOptionsMapping();
            this.PointGrouping = this.PointGrouping_DefaultValue = new LineSeriesSonificationDefaultSpeechOptionsPointGrouping();
            this.PreferredVoice = this.PreferredVoice_DefaultValue = "";
            // ShowPlayMarker is nullable, so setting it to null differs from true and writes
            // "showPlayMarker": null.
            this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = true;
            this.Type = this.Type_DefaultValue = LineSeriesSonificationDefaultSpeechOptionsType.Speech;
            this.CustomFields = new Hashtable();
        }

        public LineSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen { get; set; }
        private LineSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }
        public string Language { get; set; }
        private string Language_DefaultValue { get; set; }
        public LineSeriesSonificationDefaultSpeechOptionsMapping Mapping { get; set; }
        private LineSeriesSonificationDefaultSpeechOptionsMapping Mapping_DefaultValue { get; set; }
        public LineSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping { get; set; }
        private LineSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping_DefaultValue { get; set; }
        public string PreferredVoice { get; set; }
        private string PreferredVoice_DefaultValue { get; set; }
        public Boolean? ShowPlayMarker { get; set; }
        private Boolean? ShowPlayMarker_DefaultValue { get; set; }
        public LineSeriesSonificationDefaultSpeechOptionsType Type { get; set; }
        private LineSeriesSonificationDefaultSpeechOptionsType Type_DefaultValue { get; set; }


        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            // The cached table is returned only when it is non-empty; a table with no entries is
            // rebuilt from the current property values on each call.
            if (this.h.Count > 0) {
                return this.h;
            }

            // IsDirty fills the child's cache, and the following ToHashtable returns that same
            // object, so the child's table is nested by reference.
            if (this.ActiveWhen.IsDirty(highcharts)) {
                this.h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts));
            }
            // Example: Language = "de-DE" adds "language": "de-DE", while "en-US" is skipped
            // because strings compare by value.
            if (this.Language != this.Language_DefaultValue) {
                this.h.Add("language", this.Language);
            }
            if (this.Mapping.IsDirty(highcharts)) {
                this.h.Add("mapping", this.Mapping.ToHashtable(highcharts));
            }
            if (this.PointGrouping.IsDirty(highcharts)) {
                this.h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
            }
            if (this.PreferredVoice != this.PreferredVoice_DefaultValue) {
                this.h.Add("preferredVoice", this.PreferredVoice);
            }
            if (this.ShowPlayMarker != this.ShowPlayMarker_DefaultValue) {
                this.h.Add("showPlayMarker", this.ShowPlayMarker);
            }
            // Type is written only when it differs from Speech, as FirstCharacterToLower of the
            // enum name.
            if (this.Type != this.Type_DefaultValue) {
                this.h.Add("type", @highcharts.FirstCharacterToLower(this.Type.ToString()));
            }
            // Typed keys go in first, so CustomFields cannot override them; a custom "language" is
            // kept only when Language is at its default.
            if (this.CustomFields.Count > 0) {
                foreach (object key in this.CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }
        internal override string ToJSON(Highcharts highcharts) {
            if (this.h.Count > 0) {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }
        internal override bool IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
