/*
 * Collects the options of a mapping object that differ from their defaults into a Hashtable for
 * JSON output. The constructor creates one child object for each nested group and sets each scalar
 * to a default value. ToHashtable asks each child IsDirty and nests the child's own table under a
 * camel-case key, then adds scalars whose values differ from their defaults, then any custom
 * fields. The result is cached in the private table h, so the first call that yields a non-empty
 * table fixes the output. ToJSON and IsDirty both read through that cache.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System;
    using System.Collections;
    
    public class PlotOptionsSankeySonificationTracksMapping: BaseObject
    {
        /// <summary>
        /// Cache shared by ToHashtable, ToJSON and IsDirty; once it holds any entry, later property
        /// changes no longer reach the output.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsSankeySonificationTracksMapping()
        {
            // Each child is created once and stored both as the public value and as its default,
            // so a fresh instance has nothing to emit.
            this.Frequency = this.Frequency_DefaultValue = new PlotOptionsSankeySonificationTracksMappingFrequency();
            this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new PlotOptionsSankeySonificationTracksMappingGapBetweenNotes();
            this.Highpass = this.Highpass_DefaultValue = new PlotOptionsSankeySonificationTracksMappingHighpass();
            this.Lowpass = this.Lowpass_DefaultValue = new PlotOptionsSankeySonificationTracksMappingLowpass();
            this.NoteDuration = this.NoteDuration_DefaultValue = new PlotOptionsSankeySonificationTracksMappingNoteDuration();
            this.Pan = this.Pan_DefaultValue = new PlotOptionsSankeySonificationTracksMappingPan();
            this.Pitch = this.Pitch_DefaultValue = new PlotOptionsSankeySonificationTracksMappingPitch();
            // The default is the four-character text "null", not a null reference; assigning a
            // real null counts as a change and writes null under "pitch".
            string PitchString = this.PitchString_DefaultValue = "null";
            this.PitchString = PitchString;
            System.Nullable<double> PitchNumber = this.PitchNumber_DefaultValue = null;
            this.PitchNumber = PitchNumber;
            this.PlayDelay = this.PlayDelay_DefaultValue = new PlotOptionsSankeySonificationTracksMappingPlayDelay();
            // The default text includes the single quotes, so only a string differing from that
            // exact text is emitted.
            string Time = this.Time_DefaultValue = "'x'";
            this.Time = Time;
            System.Nullable<double> TimeNumber = this.TimeNumber_DefaultValue = null;
            this.TimeNumber = TimeNumber;
            this.Tremolo = this.Tremolo_DefaultValue = new PlotOptionsSankeySonificationTracksMappingTremolo();
            this.Volume = this.Volume_DefaultValue = new PlotOptionsSankeySonificationTracksMappingVolume();
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        public PlotOptionsSankeySonificationTracksMappingFrequency Frequency { get; set; }
        private PlotOptionsSankeySonificationTracksMappingFrequency Frequency_DefaultValue { get; set; }
        public PlotOptionsSankeySonificationTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private PlotOptionsSankeySonificationTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        public PlotOptionsSankeySonificationTracksMappingHighpass Highpass { get; set; }
        private PlotOptionsSankeySonificationTracksMappingHighpass Highpass_DefaultValue { get; set; }
        public PlotOptionsSankeySonificationTracksMappingLowpass Lowpass { get; set; }
        private PlotOptionsSankeySonificationTracksMappingLowpass Lowpass_DefaultValue { get; set; }
        public PlotOptionsSankeySonificationTracksMappingNoteDuration NoteDuration { get; set; }
        private PlotOptionsSankeySonificationTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        public PlotOptionsSankeySonificationTracksMappingPan Pan { get; set; }
        private PlotOptionsSankeySonificationTracksMappingPan Pan_DefaultValue { get; set; }
        public PlotOptionsSankeySonificationTracksMappingPitch Pitch { get; set; }
        private PlotOptionsSankeySonificationTracksMappingPitch Pitch_DefaultValue { get; set; }
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }
        public System.Nullable<double> PitchNumber { get; set; }
        private System.Nullable<double> PitchNumber_DefaultValue { get; set; }
        public PlotOptionsSankeySonificationTracksMappingPlayDelay PlayDelay { get; set; }
        private PlotOptionsSankeySonificationTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }
        public System.Nullable<double> TimeNumber { get; set; }
        private System.Nullable<double> TimeNumber_DefaultValue { get; set; }
        public PlotOptionsSankeySonificationTracksMappingTremolo Tremolo { get; set; }
        private PlotOptionsSankeySonificationTracksMappingTremolo Tremolo_DefaultValue { get; set; }
        public PlotOptionsSankeySonificationTracksMappingVolume Volume { get; set; }
        private PlotOptionsSankeySonificationTracksMappingVolume Volume_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Fills h in a fixed order, and later writers can overwrite "pitch" and "time". While h is
        /// still empty, every call redoes the whole walk, so nothing is added twice.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return h;
            }
            // IsDirty on a child fills that child's own cache, so the ToHashtable call that
            // follows returns the same table instead of rebuilding it.
            if (this.Frequency.IsDirty(highcharts))
            {
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            if (this.GapBetweenNotes.IsDirty(highcharts))
            {
                this.h.Add("gapBetweenNotes", this.GapBetweenNotes.ToHashtable(highcharts));
            }
            if (this.Highpass.IsDirty(highcharts))
            {
                this.h.Add("highpass", this.Highpass.ToHashtable(highcharts));
            }
            if (this.Lowpass.IsDirty(highcharts))
            {
                this.h.Add("lowpass", this.Lowpass.ToHashtable(highcharts));
            }
            if (this.NoteDuration.IsDirty(highcharts))
            {
                this.h.Add("noteDuration", this.NoteDuration.ToHashtable(highcharts));
            }
            if (this.Pan.IsDirty(highcharts))
            {
                this.h.Add("pan", this.Pan.ToHashtable(highcharts));
            }
            if (this.Pitch.IsDirty(highcharts))
            {
                this.h.Add("pitch", this.Pitch.ToHashtable(highcharts));
            }
            // Up to three values compete for "pitch": the Pitch object via Add, then PitchString,
            // then PitchNumber via the indexer. The last one written wins, for example Pitch dirty
            // plus PitchNumber = 2 leaves 2. The indexer avoids the duplicate-key exception that
            // Add would raise.
            if (this.PitchString != this.PitchString_DefaultValue)
            {
                this.h["pitch"] = this.PitchString;
            }
            // The nullable comparison treats null and null as equal, so only a set number, such as
            // 0 or 2.5, replaces the "pitch" entry.
            if (this.PitchNumber != this.PitchNumber_DefaultValue)
            {
                this.h["pitch"] = this.PitchNumber;
            }
            if (this.PlayDelay.IsDirty(highcharts))
            {
                this.h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts));
            }
            // Time is added first with Add. TimeNumber then overwrites it through the indexer, so
            // Time "'y'" with TimeNumber 5 emits 5.
            if (this.Time != this.Time_DefaultValue)
            {
                this.h.Add("time", this.Time);
            }
            if (this.TimeNumber != this.TimeNumber_DefaultValue)
            {
                this.h["time"] = this.TimeNumber;
            }
            if (this.Tremolo.IsDirty(highcharts))
            {
                this.h.Add("tremolo", this.Tremolo.ToHashtable(highcharts));
            }
            if (this.Volume.IsDirty(highcharts))
            {
                this.h.Add("volume", this.Volume.ToHashtable(highcharts));
            }
            // Custom fields come last and skip keys already present, so a named option wins over a
            // custom field with the same key.
            if (this.CustomFields.Count > 0)
            {
                foreach (var Field in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(Field))
                    {
                        this.h.Add(Field, this.CustomFields[Field]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Serializes only what an earlier ToHashtable or IsDirty call cached; before such a call,
        /// or when nothing differs, it returns an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// True when at least one option or custom field would be emitted; as a side effect it
        /// fills the cache that ToJSON reads.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
