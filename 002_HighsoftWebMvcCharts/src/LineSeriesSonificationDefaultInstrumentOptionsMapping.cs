/*
 * Maps a set of option slots to a Hashtable, mostly nested option objects plus a few string and
 * number variants, and writes only slots that differ from their starting values. Nested objects
 * are emitted when their own IsDirty reports entries, and their cached tables are stored by
 * reference. Several properties share one key ("pitch" for three, "time" for two), so the fixed
 * order of steps decides which value survives. The result is cached in h, which IsDirty fills and
 * ToJSON only reads.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class LineSeriesSonificationDefaultInstrumentOptionsMapping : Highsoft.Web.Mvc.Charts.BaseObject
    {
        /// <summary>
        /// Cache shared by the three overrides; once it has entries, rebuilding stops and later
        /// edits are not seen.
        /// </summary>
        private Hashtable h = new Hashtable();
        public LineSeriesSonificationDefaultInstrumentOptionsMapping()
        {
            // Each nested object starts as a fresh instance that its _DefaultValue also points at.
            // Emission depends on the child's IsDirty, so every one of these properties must be
            // non-null when ToHashtable runs.
            LineSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency_local0;
            Frequency_local0 = new LineSeriesSonificationDefaultInstrumentOptionsMappingFrequency();
            Frequency_DefaultValue = Frequency_local0;
            Frequency = Frequency_local0;
            LineSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes_local1;
            GapBetweenNotes_local1 = new LineSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes();
            GapBetweenNotes_DefaultValue = GapBetweenNotes_local1;
            GapBetweenNotes = GapBetweenNotes_local1;
            LineSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass_local2;
            Highpass_local2 = new LineSeriesSonificationDefaultInstrumentOptionsMappingHighpass();
            Highpass_DefaultValue = Highpass_local2;
            Highpass = Highpass_local2;
            LineSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass_local3;
            Lowpass_local3 = new LineSeriesSonificationDefaultInstrumentOptionsMappingLowpass();
            Lowpass_DefaultValue = Lowpass_local3;
            Lowpass = Lowpass_local3;
            LineSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration_local4;
            NoteDuration_local4 = new LineSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration();
            NoteDuration_DefaultValue = NoteDuration_local4;
            NoteDuration = NoteDuration_local4;
            LineSeriesSonificationDefaultInstrumentOptionsMappingPan Pan_local5;
            Pan_local5 = new LineSeriesSonificationDefaultInstrumentOptionsMappingPan();
            Pan_DefaultValue = Pan_local5;
            Pan = Pan_local5;
            LineSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch_local6;
            Pitch_local6 = new LineSeriesSonificationDefaultInstrumentOptionsMappingPitch();
            Pitch_DefaultValue = Pitch_local6;
            Pitch = Pitch_local6;
            // Default is the text "null", so a real null reference counts as changed and would
            // write a null "pitch".
            String PitchString_local7;
            PitchString_local7 = "null";
            PitchString_DefaultValue = "null";
            PitchString = PitchString_local7;
            // Empty Nullable<Double>, so any number, 0 included, counts as set.
            Nullable<Double> PitchNumber_local8;
            PitchNumber_local8 = new Nullable<Double>();
            PitchNumber_DefaultValue = new Nullable<Double>();
            PitchNumber = PitchNumber_local8;
            LineSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay_local9;
            PlayDelay_local9 = new LineSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay();
            PlayDelay_DefaultValue = PlayDelay_local9;
            PlayDelay = PlayDelay_local9;
            String Time_local10;
            // The default includes the single quotes, so Time = "x" without quotes differs from
            // "'x'" and is written.
            Time_local10 = "'x'";
            Time_DefaultValue = "'x'";
            Time = Time_local10;
            // Null by default; any number set here overrides Time under the "time" key.
            Nullable<Double> TimeNumber_local11;
            TimeNumber_local11 = new Nullable<Double>();
            TimeNumber_DefaultValue = new Nullable<Double>();
            TimeNumber = TimeNumber_local11;
            LineSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo_local12;
            Tremolo_local12 = new LineSeriesSonificationDefaultInstrumentOptionsMappingTremolo();
            Tremolo_DefaultValue = Tremolo_local12;
            Tremolo = Tremolo_local12;
            LineSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume_local13;
            Volume_local13 = new LineSeriesSonificationDefaultInstrumentOptionsMappingVolume();
            Volume_DefaultValue = Volume_local13;
            Volume = Volume_local13;
            CustomFields = new Hashtable();
        }
        public LineSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency { get; set; }
        private LineSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency_DefaultValue { get; set; }
        public LineSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private LineSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        public LineSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass { get; set; }
        private LineSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass_DefaultValue { get; set; }
        public LineSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass { get; set; }
        private LineSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass_DefaultValue { get; set; }
        public LineSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration { get; set; }
        private LineSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        public LineSeriesSonificationDefaultInstrumentOptionsMappingPan Pan { get; set; }
        private LineSeriesSonificationDefaultInstrumentOptionsMappingPan Pan_DefaultValue { get; set; }
        public LineSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch { get; set; }
        private LineSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch_DefaultValue { get; set; }
        public String PitchString { get; set; }
        private String PitchString_DefaultValue { get; set; }
        public Nullable<Double> PitchNumber { get; set; }
        private Nullable<Double> PitchNumber_DefaultValue { get; set; }
        public LineSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay { get; set; }
        private LineSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        public String Time { get; set; }
        private String Time_DefaultValue { get; set; }
        public Nullable<Double> TimeNumber { get; set; }
        private Nullable<Double> TimeNumber_DefaultValue { get; set; }
        public LineSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo { get; set; }
        private LineSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo_DefaultValue { get; set; }
        public LineSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume { get; set; }
        private LineSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Order matters: of several variants sharing a key, the last one set is written.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Short-circuit on a non-empty cache; an empty result is rebuilt on every call.
            if ((h.Count > 0))
            {
                return h;
            }
            // IsDirty builds and caches the child's table, and the ToHashtable that follows
            // returns that same instance, which is stored as the value.
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            if (GapBetweenNotes.IsDirty(highcharts))
            {
                h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts));
            }
            if (Highpass.IsDirty(highcharts))
            {
                h.Add("highpass", Highpass.ToHashtable(highcharts));
            }
            if (Lowpass.IsDirty(highcharts))
            {
                h.Add("lowpass", Lowpass.ToHashtable(highcharts));
            }
            if (NoteDuration.IsDirty(highcharts))
            {
                h.Add("noteDuration", NoteDuration.ToHashtable(highcharts));
            }
            if (Pan.IsDirty(highcharts))
            {
                h.Add("pan", Pan.ToHashtable(highcharts));
            }
            // Pitch, PitchString and PitchNumber all target "pitch"; a later one replaces an
            // earlier one.
            if (Pitch.IsDirty(highcharts))
            {
                // Uses Add because it is the first write to "pitch"; the two later variants use
                // the indexer, which inserts or overwrites and so cannot throw on an existing key.
                h.Add("pitch", Pitch.ToHashtable(highcharts));
            }
            if ((PitchString != PitchString_DefaultValue))
            {
                // Written whether or not Pitch produced an entry; it replaces any nested Pitch
                // table already stored.
                h["pitch"] = PitchString;
            }
            if ((PitchNumber != PitchNumber_DefaultValue))
            {
                // Example: Pitch dirty, PitchString "c4" and PitchNumber 60 end with "pitch": 60.
                // With PitchNumber left null, "pitch": "c4" remains.
                h["pitch"] = PitchNumber;
            }
            if (PlayDelay.IsDirty(highcharts))
            {
                // Child object; it must be non-null, and it is emitted only when its own table is
                // non-empty.
                h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }
            // Time and TimeNumber both target "time"; TimeNumber replaces Time.
            if ((Time != Time_DefaultValue))
            {
                // Add is the first write to "time"; example: Time "'y'" gives "time": "'y'".
                h.Add("time", Time);
            }
            if ((TimeNumber != TimeNumber_DefaultValue))
            {
                // Example: Time "'y'" with TimeNumber 5 ends as "time": 5. TimeNumber alone
                // inserts the key, because the indexer adds missing keys.
                h["time"] = TimeNumber;
            }
            if (Tremolo.IsDirty(highcharts))
            {
                h.Add("tremolo", Tremolo.ToHashtable(highcharts));
            }
            if (Volume.IsDirty(highcharts))
            {
                h.Add("volume", Volume.ToHashtable(highcharts));
            }
            // CustomFields must be non-null. Custom keys fill only slots no typed step produced; a
            // custom "pitch" survives only if none of the three pitch variants wrote.
            if ((CustomFields.Count > 0))
            {
                foreach (var item in CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        h.Add(item, CustomFields[item]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Serializes only the cache and never builds it, so it returns "" until ToHashtable or
        /// IsDirty has produced entries. Nested tables serialize as nested JSON objects.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if ((h.Count > 0))
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// <summary>
        /// Filling the cache here is what lets a parent's following ToHashtable call reuse the same
        /// instance.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return (((this.ToHashtable(highcharts)).Count > 0) == true);
        }
    }
}
