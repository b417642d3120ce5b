/*
 * Builds the speech mapping hashtable from ten nested option objects, two string and number pairs,
 * and CustomFields, and caches the result in h. A nested object is written only when its IsDirty
 * reports a non-empty table, and the child's cached table is then nested by reference. A scalar is
 * written only when it differs from its constructor default. Keys are filled in a fixed order, so
 * which value ends up under "pitch" or "time" depends on the order of the blocks below. ToJSON
 * serializes only what ToHashtable or IsDirty has already built.
 */
using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts {
    /// <summary>
    /// Speech mapping options. Several members share one JSON key; the member written last wins.
    /// </summary>
    public class LineSeriesSonificationDefaultSpeechOptionsMapping : BaseObject
    {
        private Hashtable h = new Hashtable();

        public LineSeriesSonificationDefaultSpeechOptionsMapping() {
            // All ten nested objects must stay non-null, because ToHashtable calls IsDirty on each
            // of them without a null check.
            this.Frequency = this.Frequency_DefaultValue = new LineSeriesSonificationDefaultSpeechOptionsMappingFrequency();
            this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new LineSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes();
            this.Highpass = this.Highpass_DefaultValue = new LineSeriesSonificationDefaultSpeechOptionsMappingHighpass();
            this.Lowpass = this.Lowpass_DefaultValue = new LineSeriesSonificationDefaultSpeechOptionsMappingLowpass();
            this.NoteDuration = this.NoteDuration_DefaultValue = new LineSeriesSonificationDefaultSpeechOptionsMappingNoteDuration();
            this.Pan = this.Pan_DefaultValue = new LineSeriesSonificationDefaultSpeechOptionsMappingPan();
            this.Pitch = this.Pitch_DefaultValue = new LineSeriesSonificationDefaultSpeechOptionsMappingPitch();
            // The PitchString default is the four-letter string "null", not a null reference, so
            // assigning PitchString = null differs from it and writes a null "pitch".
            this.PitchString = this.PitchString_DefaultValue = "null";
            this.PitchNumber = this.PitchNumber_DefaultValue = null;
            this.PlayDelay = this.PlayDelay_DefaultValue = new LineSeriesSonificationDefaultSpeechOptionsMappingPlayDelay();
            // Time's default includes single quotes, so Time = "x" differs from "'x'" and is
            // written as "time": "x".
            this.Time = this.Time_DefaultValue = "'x'";
            this.TimeNumber = this.TimeNumber_DefaultValue = null;
            this.Tremolo = this.Tremolo_DefaultValue = new LineSeriesSonificationDefaultSpeechOptionsMappingTremolo();
            this.Volume = this.Volume_DefaultValue = new LineSeriesSonificationDefaultSpeechOptionsMappingVolume();
            this.CustomFields = new Hashtable();
        }

        public LineSeriesSonificationDefaultSpeechOptionsMappingFrequency Frequency { get; set; }
        private LineSeriesSonificationDefaultSpeechOptionsMappingFrequency Frequency_DefaultValue { get; set; }
        public LineSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private LineSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        public LineSeriesSonificationDefaultSpeechOptionsMappingHighpass Highpass { get; set; }
        private LineSeriesSonificationDefaultSpeechOptionsMappingHighpass Highpass_DefaultValue { get; set; }
        public LineSeriesSonificationDefaultSpeechOptionsMappingLowpass Lowpass { get; set; }
        private LineSeriesSonificationDefaultSpeechOptionsMappingLowpass Lowpass_DefaultValue { get; set; }
        public LineSeriesSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration { get; set; }
        private LineSeriesSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        public LineSeriesSonificationDefaultSpeechOptionsMappingPan Pan { get; set; }
        private LineSeriesSonificationDefaultSpeechOptionsMappingPan Pan_DefaultValue { get; set; }
        public LineSeriesSonificationDefaultSpeechOptionsMappingPitch Pitch { get; set; }
        private LineSeriesSonificationDefaultSpeechOptionsMappingPitch Pitch_DefaultValue { get; set; }
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }
        public Double? PitchNumber { get; set; }
        private Double? PitchNumber_DefaultValue { get; set; }
        public LineSeriesSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay { get; set; }
        private LineSeriesSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }
        public Double? TimeNumber { get; set; }
        private Double? TimeNumber_DefaultValue { get; set; }
        public LineSeriesSonificationDefaultSpeechOptionsMappingTremolo Tremolo { get; set; }
        private LineSeriesSonificationDefaultSpeechOptionsMappingTremolo Tremolo_DefaultValue { get; set; }
        public LineSeriesSonificationDefaultSpeechOptionsMappingVolume Volume { get; set; }
        private LineSeriesSonificationDefaultSpeechOptionsMappingVolume Volume_DefaultValue { get; set; }


        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            // A non-empty cache is returned as is, so property changes made after the first
            // non-empty build are not reflected in ToHashtable, IsDirty or ToJSON.
            if (this.h.Count > 0) {
                return this.h;
            }

            // Calling IsDirty fills the child's own cache, and the following ToHashtable returns
            // that same table, which becomes the nested value.
            if (this.Frequency.IsDirty(highcharts)) {
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            if (this.GapBetweenNotes.IsDirty(highcharts)) {
                this.h.Add("gapBetweenNotes", this.GapBetweenNotes.ToHashtable(highcharts));
            }
            if (this.Highpass.IsDirty(highcharts)) {
                this.h.Add("highpass", this.Highpass.ToHashtable(highcharts));
            }
            if (this.Lowpass.IsDirty(highcharts)) {
                this.h.Add("lowpass", this.Lowpass.ToHashtable(highcharts));
            }
            if (this.NoteDuration.IsDirty(highcharts)) {
                this.h.Add("noteDuration", this.NoteDuration.ToHashtable(highcharts));
            }
            if (this.Pan.IsDirty(highcharts)) {
                this.h.Add("pan", this.Pan.ToHashtable(highcharts));
            }
            // Pitch, PitchString and PitchNumber all write the key "pitch"; a later one replaces
            // an earlier one.
            if (this.Pitch.IsDirty(highcharts)) {
                this.h.Add("pitch", this.Pitch.ToHashtable(highcharts));
            }
            if (this.PitchString != this.PitchString_DefaultValue) {
                // The indexer is used instead of Add, because Add throws ArgumentException when
                // Pitch has already put "pitch" in h, whereas the indexer replaces the entry.
                this.h["pitch"] = this.PitchString;
            }
            if (this.PitchNumber != this.PitchNumber_DefaultValue) {
                // Example: PitchString = "c4" together with PitchNumber = 60 leaves "pitch": 60,
                // since this block runs last.
                this.h["pitch"] = this.PitchNumber;
            }
            if (this.PlayDelay.IsDirty(highcharts)) {
                this.h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts));
            }
            // Time and TimeNumber both write the key "time"; TimeNumber replaces Time.
            if (this.Time != this.Time_DefaultValue) {
                // Add cannot collide here because no earlier block writes "time"; the TimeNumber
                // block uses the indexer so that it can replace this entry.
                this.h.Add("time", this.Time);
            }
            if (this.TimeNumber != this.TimeNumber_DefaultValue) {
                // Example: Time = "y" with TimeNumber = 1000 writes "time": 1000, while TimeNumber
                // = null with the default Time writes nothing.
                this.h["time"] = this.TimeNumber;
            }
            if (this.Tremolo.IsDirty(highcharts)) {
                this.h.Add("tremolo", this.Tremolo.ToHashtable(highcharts));
            }
            if (this.Volume.IsDirty(highcharts)) {
                this.h.Add("volume", this.Volume.ToHashtable(highcharts));
            }
            // CustomFields comes last and skips existing keys, so a custom "pitch" or "time"
            // survives only when no member above wrote that key.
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
            // JSON comes from h only; if ToHashtable or IsDirty has not yet filled it, or nothing
            // differed, an empty string is returned.
            if (this.h.Count > 0) {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }
        /// <summary>
        /// This mapping counts as set exactly when its table has an entry, which is the test the
        /// parent speech options apply before nesting it.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
