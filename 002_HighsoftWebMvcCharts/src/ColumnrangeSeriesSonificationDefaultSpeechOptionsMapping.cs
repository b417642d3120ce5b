/*
 * Builds the mapping options as a Hashtable cached in h. Its nested option objects are created in
 * the constructor and embedded only when their own IsDirty finds entries, while string and number
 * settings are written only when they differ from their constructor defaults. Some settings share
 * an output key, so later lines overwrite earlier ones through the indexer instead of Add.
 * CustomFields are merged last and only into free keys. IsDirty builds the table, and ToJSON
 * serializes whatever is cached.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnrangeSeriesSonificationDefaultSpeechOptionsMapping : BaseObject
    {
        /// <summary>
        /// Cache filled by ToHashtable and read by ToJSON and IsDirty; a non-empty cache freezes
        /// the output.
        /// </summary>
        private Hashtable h = new Hashtable();

        public ColumnrangeSeriesSonificationDefaultSpeechOptionsMapping()
        {
            // Every nested object exists from construction, so ToHashtable can call IsDirty on
            // each; assigning null to any of them makes ToHashtable throw NullReferenceException.
            Frequency = Frequency_DefaultValue = new ColumnrangeSeriesSonificationDefaultSpeechOptionsMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new ColumnrangeSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new ColumnrangeSeriesSonificationDefaultSpeechOptionsMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new ColumnrangeSeriesSonificationDefaultSpeechOptionsMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new ColumnrangeSeriesSonificationDefaultSpeechOptionsMappingNoteDuration();
            Pan = Pan_DefaultValue = new ColumnrangeSeriesSonificationDefaultSpeechOptionsMappingPan();
            Pitch = Pitch_DefaultValue = new ColumnrangeSeriesSonificationDefaultSpeechOptionsMappingPitch();
            // The default is the four-letter text "null", not a null reference, so assigning C#
            // null counts as a change and sets "pitch" to null.
            PitchString = PitchString_DefaultValue = "null";
            PitchNumber = PitchNumber_DefaultValue = null;
            PlayDelay = PlayDelay_DefaultValue = new ColumnrangeSeriesSonificationDefaultSpeechOptionsMappingPlayDelay();
            // The default text includes the single quotes, so Time = "x" differs from it and is
            // written.
            Time = Time_DefaultValue = "'x'";
            TimeNumber = TimeNumber_DefaultValue = null;
            Tremolo = Tremolo_DefaultValue = new ColumnrangeSeriesSonificationDefaultSpeechOptionsMappingTremolo();
            Volume = Volume_DefaultValue = new ColumnrangeSeriesSonificationDefaultSpeechOptionsMappingVolume();
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Pitch, PitchString and PitchNumber are alternative forms of one option and all write the
        /// key "pitch"; a later form replaces an earlier one.
        /// </summary>
        public ColumnrangeSeriesSonificationDefaultSpeechOptionsMappingFrequency Frequency { get; set; }
        private ColumnrangeSeriesSonificationDefaultSpeechOptionsMappingFrequency Frequency_DefaultValue { get; set; }
        public ColumnrangeSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private ColumnrangeSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        public ColumnrangeSeriesSonificationDefaultSpeechOptionsMappingHighpass Highpass { get; set; }
        private ColumnrangeSeriesSonificationDefaultSpeechOptionsMappingHighpass Highpass_DefaultValue { get; set; }
        public ColumnrangeSeriesSonificationDefaultSpeechOptionsMappingLowpass Lowpass { get; set; }
        private ColumnrangeSeriesSonificationDefaultSpeechOptionsMappingLowpass Lowpass_DefaultValue { get; set; }
        public ColumnrangeSeriesSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration { get; set; }
        private ColumnrangeSeriesSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        public ColumnrangeSeriesSonificationDefaultSpeechOptionsMappingPan Pan { get; set; }
        private ColumnrangeSeriesSonificationDefaultSpeechOptionsMappingPan Pan_DefaultValue { get; set; }
        public ColumnrangeSeriesSonificationDefaultSpeechOptionsMappingPitch Pitch { get; set; }
        private ColumnrangeSeriesSonificationDefaultSpeechOptionsMappingPitch Pitch_DefaultValue { get; set; }
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }
        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }
        public ColumnrangeSeriesSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay { get; set; }
        private ColumnrangeSeriesSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        /// <summary>
        /// Time and TimeNumber likewise share the key "time"; TimeNumber replaces Time.
        /// </summary>
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }
        public ColumnrangeSeriesSonificationDefaultSpeechOptionsMappingTremolo Tremolo { get; set; }
        private ColumnrangeSeriesSonificationDefaultSpeechOptionsMappingTremolo Tremolo_DefaultValue { get; set; }
        public ColumnrangeSeriesSonificationDefaultSpeechOptionsMappingVolume Volume { get; set; }
        private ColumnrangeSeriesSonificationDefaultSpeechOptionsMappingVolume Volume_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cache is returned as is; nested children have also cached their own
            // tables, so later changes anywhere below are not seen.
            if (h.Count > 0)
            {
                return h;
            }

            // Hashtable keeps no insertion order, so JSON key order does not follow these lines.
            // Only the shared-key overwrites depend on the order of statements.
            if (Frequency.IsDirty(highcharts)) { h.Add("frequency", Frequency.ToHashtable(highcharts)); }
            if (GapBetweenNotes.IsDirty(highcharts)) { h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts)); }
            if (Highpass.IsDirty(highcharts)) { h.Add("highpass", Highpass.ToHashtable(highcharts)); }
            if (Lowpass.IsDirty(highcharts)) { h.Add("lowpass", Lowpass.ToHashtable(highcharts)); }
            if (NoteDuration.IsDirty(highcharts)) { h.Add("noteDuration", NoteDuration.ToHashtable(highcharts)); }
            if (Pan.IsDirty(highcharts)) { h.Add("pan", Pan.ToHashtable(highcharts)); }
            // Add is safe here because no earlier line writes "pitch"; the child's cached table is
            // stored, not a copy.
            if (Pitch.IsDirty(highcharts)) { h.Add("pitch", Pitch.ToHashtable(highcharts)); }
            // Each of these replaces a "pitch" form written before it.
            if (PitchString != PitchString_DefaultValue) { h["pitch"] = PitchString; }
            // Example: with Pitch dirty, PitchString = "c4" and PitchNumber = 60, "pitch" ends as
            // 60. Add would throw ArgumentException on the existing key, which is why the indexer
            // is used.
            if (PitchNumber != PitchNumber_DefaultValue) { h["pitch"] = PitchNumber; }
            if (PlayDelay.IsDirty(highcharts)) { h.Add("playDelay", PlayDelay.ToHashtable(highcharts)); }
            // As with pitch, TimeNumber replaces Time under the "time" key.
            if (Time != Time_DefaultValue) { h.Add("time", Time); }
            // Example: Time = "y" and TimeNumber = 5 leave "time": 5. Time can use Add because
            // nothing before it writes that key.
            if (TimeNumber != TimeNumber_DefaultValue) { h["time"] = TimeNumber; }
            if (Tremolo.IsDirty(highcharts)) { h.Add("tremolo", Tremolo.ToHashtable(highcharts)); }
            if (Volume.IsDirty(highcharts)) { h.Add("volume", Volume.ToHashtable(highcharts)); }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // A custom "pitch" or "time" entry is skipped whenever any typed form of that
                    // option was written.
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
            // Nested child tables serialize as nested JSON objects; an unfilled cache gives an
            // empty string.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Building the table here is what fills h for a later ToJSON call.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
