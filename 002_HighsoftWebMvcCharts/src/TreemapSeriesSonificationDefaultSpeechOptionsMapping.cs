/*
 * Assembles a speech mapping table from ten nested option objects and four scalar alternatives.
 * Each child's cached table is written only when that child reports IsDirty, and each scalar only
 * when it differs from its default. Pitch and time can each be given in more than one form, and
 * each form uses the same key. Custom fields are copied last, under keys nothing else wrote.
 * ToHashtable caches its first non-empty result in h, and ToJSON serializes h only after
 * ToHashtable or IsDirty has filled it.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class TreemapSeriesSonificationDefaultSpeechOptionsMapping : BaseObject
    {
        public TreemapSeriesSonificationDefaultSpeechOptionsMapping()
        {
            Frequency = Frequency_DefaultValue = new TreemapSeriesSonificationDefaultSpeechOptionsMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new TreemapSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new TreemapSeriesSonificationDefaultSpeechOptionsMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new TreemapSeriesSonificationDefaultSpeechOptionsMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new TreemapSeriesSonificationDefaultSpeechOptionsMappingNoteDuration();
            Pan = Pan_DefaultValue = new TreemapSeriesSonificationDefaultSpeechOptionsMappingPan();
            Pitch = Pitch_DefaultValue = new TreemapSeriesSonificationDefaultSpeechOptionsMappingPitch();
            // PitchString defaults to the four-letter text null, not a null reference, so
            // assigning a null reference differs from it and writes a null pitch.
            PitchString = PitchString_DefaultValue = "null";
            PitchNumber = PitchNumber_DefaultValue = null;
            PlayDelay = PlayDelay_DefaultValue = new TreemapSeriesSonificationDefaultSpeechOptionsMappingPlayDelay();
            // The Time default includes the single quotes, so Time = "x" differs and is written,
            // while Time = "'x'" is left out.
            Time = Time_DefaultValue = "'x'";
            // TimeNumber defaults to null, so any number, including zero, is written under time.
            TimeNumber = TimeNumber_DefaultValue = null;
            Tremolo = Tremolo_DefaultValue = new TreemapSeriesSonificationDefaultSpeechOptionsMappingTremolo();
            Volume = Volume_DefaultValue = new TreemapSeriesSonificationDefaultSpeechOptionsMappingVolume();
            CustomFields = new Hashtable();
        }

        public TreemapSeriesSonificationDefaultSpeechOptionsMappingFrequency Frequency { get; set; }
        private TreemapSeriesSonificationDefaultSpeechOptionsMappingFrequency Frequency_DefaultValue { get; set; }
        public TreemapSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private TreemapSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        public TreemapSeriesSonificationDefaultSpeechOptionsMappingHighpass Highpass { get; set; }
        private TreemapSeriesSonificationDefaultSpeechOptionsMappingHighpass Highpass_DefaultValue { get; set; }
        public TreemapSeriesSonificationDefaultSpeechOptionsMappingLowpass Lowpass { get; set; }
        private TreemapSeriesSonificationDefaultSpeechOptionsMappingLowpass Lowpass_DefaultValue { get; set; }
        public TreemapSeriesSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration { get; set; }
        private TreemapSeriesSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        public TreemapSeriesSonificationDefaultSpeechOptionsMappingPan Pan { get; set; }
        private TreemapSeriesSonificationDefaultSpeechOptionsMappingPan Pan_DefaultValue { get; set; }
        public TreemapSeriesSonificationDefaultSpeechOptionsMappingPitch Pitch { get; set; }
        private TreemapSeriesSonificationDefaultSpeechOptionsMappingPitch Pitch_DefaultValue { get; set; }
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }
        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }
        public TreemapSeriesSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay { get; set; }
        private TreemapSeriesSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }
        public TreemapSeriesSonificationDefaultSpeechOptionsMappingTremolo Tremolo { get; set; }
        private TreemapSeriesSonificationDefaultSpeechOptionsMappingTremolo Tremolo_DefaultValue { get; set; }
        public TreemapSeriesSonificationDefaultSpeechOptionsMappingVolume Volume { get; set; }
        private TreemapSeriesSonificationDefaultSpeechOptionsMappingVolume Volume_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
        
        private Hashtable h = new Hashtable();

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) { return h; }
            // Children are checked by content through IsDirty rather than by reference, so
            // replacing one with a new, empty instance writes nothing.
            if (Frequency.IsDirty(highcharts)) { h.Add("frequency", Frequency.ToHashtable(highcharts)); }
            if (GapBetweenNotes.IsDirty(highcharts)) { h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts)); }
            if (Highpass.IsDirty(highcharts)) { h.Add("highpass", Highpass.ToHashtable(highcharts)); }
            if (Lowpass.IsDirty(highcharts)) { h.Add("lowpass", Lowpass.ToHashtable(highcharts)); }
            if (NoteDuration.IsDirty(highcharts)) { h.Add("noteDuration", NoteDuration.ToHashtable(highcharts)); }
            if (Pan.IsDirty(highcharts)) { h.Add("pan", Pan.ToHashtable(highcharts)); }
            // Pitch, PitchString and PitchNumber all write the "pitch" key; a later form replaces
            // an earlier one.
            if (Pitch.IsDirty(highcharts)) { h.Add("pitch", Pitch.ToHashtable(highcharts)); }
            // The indexer is used instead of Add because pitch may already be present, and Add
            // would throw on a duplicate key; with a dirty Pitch and PitchNumber = 3, pitch ends
            // as 3.
            if (PitchString != PitchString_DefaultValue) { h["pitch"] = PitchString; }
            if (PitchNumber != PitchNumber_DefaultValue) { h["pitch"] = PitchNumber; }
            if (PlayDelay.IsDirty(highcharts)) { h.Add("playDelay", PlayDelay.ToHashtable(highcharts)); }
            // Add is enough here because no earlier step writes time.
            if (Time != Time_DefaultValue) { h.Add("time", Time); }
            // Time and TimeNumber share the "time" key; TimeNumber replaces Time if both are set.
            if (TimeNumber != TimeNumber_DefaultValue) { h["time"] = TimeNumber; }
            if (Tremolo.IsDirty(highcharts)) { h.Add("tremolo", Tremolo.ToHashtable(highcharts)); }
            if (Volume.IsDirty(highcharts)) { h.Add("volume", Volume.ToHashtable(highcharts)); }
            // Custom fields come last and skip taken keys, so a custom pitch or time entry is
            // dropped whenever any of the matching forms was written.
            if (CustomFields.Count > 0) { foreach (var key in CustomFields.Keys) { if (!h.ContainsKey(key)) { h.Add(key, CustomFields[key]); } } }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string when h is empty, which also happens if ToHashtable has not
            // yet run; nested child tables are serialized as nested objects.
            return (h.Count > 0) ? Newtonsoft.Json.JsonConvert.SerializeObject(h) : "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Calling IsDirty fills the cache, so once it finds entries, later property changes
            // are not seen by ToHashtable or ToJSON.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
