/*
 * Assembles the mapping section of a track from ten nested option objects and from pitch and time
 * values that can be given in more than one form. Each nested object is embedded under its own key
 * only when its IsDirty reports content. During IsDirty the child fills and caches its own table,
 * and the following ToHashtable call returns that same instance. Scalars are compared with the
 * private defaults set in the constructor and written only when they differ. The finished table is
 * cached in h, and both ToJSON and IsDirty depend on that cache.
 */
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class VariablepieSeriesSonificationTracksMapping : BaseObject
    {
        /// <summary>
        /// Every nested option starts as a fresh instance that is also kept as its default; a child
        /// that stays empty is left out of the output.
        /// </summary>
        public VariablepieSeriesSonificationTracksMapping()
        {
            Frequency = Frequency_DefaultValue = new VariablepieSeriesSonificationTracksMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new VariablepieSeriesSonificationTracksMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new VariablepieSeriesSonificationTracksMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new VariablepieSeriesSonificationTracksMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new VariablepieSeriesSonificationTracksMappingNoteDuration();
            Pan = Pan_DefaultValue = new VariablepieSeriesSonificationTracksMappingPan();
            Pitch = Pitch_DefaultValue = new VariablepieSeriesSonificationTracksMappingPitch();
            // The default is the four-character text "null", not a null reference, so assigning
            // null counts as a change and writes a null pitch.
            PitchString = PitchString_DefaultValue = "null";
            PitchNumber = PitchNumber_DefaultValue = null;
            PlayDelay = PlayDelay_DefaultValue = new VariablepieSeriesSonificationTracksMappingPlayDelay();
            // The default is the text 'x' including its single quotes; only a different string is
            // written.
            Time = Time_DefaultValue = "'x'";
            TimeNumber = TimeNumber_DefaultValue = null;
            Tremolo = Tremolo_DefaultValue = new VariablepieSeriesSonificationTracksMappingTremolo();
            Volume = Volume_DefaultValue = new VariablepieSeriesSonificationTracksMappingVolume();
            CustomFields = new Hashtable();
        }

        public VariablepieSeriesSonificationTracksMappingFrequency Frequency { get; set; }
        private VariablepieSeriesSonificationTracksMappingFrequency Frequency_DefaultValue { get; set; }

        public VariablepieSeriesSonificationTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private VariablepieSeriesSonificationTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

        public VariablepieSeriesSonificationTracksMappingHighpass Highpass { get; set; }
        private VariablepieSeriesSonificationTracksMappingHighpass Highpass_DefaultValue { get; set; }

        public VariablepieSeriesSonificationTracksMappingLowpass Lowpass { get; set; }
        private VariablepieSeriesSonificationTracksMappingLowpass Lowpass_DefaultValue { get; set; }

        public VariablepieSeriesSonificationTracksMappingNoteDuration NoteDuration { get; set; }
        private VariablepieSeriesSonificationTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }

        public VariablepieSeriesSonificationTracksMappingPan Pan { get; set; }
        private VariablepieSeriesSonificationTracksMappingPan Pan_DefaultValue { get; set; }

        public VariablepieSeriesSonificationTracksMappingPitch Pitch { get; set; }
        private VariablepieSeriesSonificationTracksMappingPitch Pitch_DefaultValue { get; set; }

        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }

        public Nullable<double> PitchNumber { get; set; }
        private Nullable<double> PitchNumber_DefaultValue { get; set; }

        public VariablepieSeriesSonificationTracksMappingPlayDelay PlayDelay { get; set; }
        private VariablepieSeriesSonificationTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }

        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }

        public Nullable<double> TimeNumber { get; set; }
        private Nullable<double> TimeNumber_DefaultValue { get; set; }

        public VariablepieSeriesSonificationTracksMappingTremolo Tremolo { get; set; }
        private VariablepieSeriesSonificationTracksMappingTremolo Tremolo_DefaultValue { get; set; }

        public VariablepieSeriesSonificationTracksMappingVolume Volume { get; set; }
        private VariablepieSeriesSonificationTracksMappingVolume Volume_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        private Hashtable h = new Hashtable();
        /// <summary>
        /// Keys are built in a fixed order; the order matters only for "pitch" and "time", where
        /// later writes through the indexer replace earlier ones.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // e.g. if Frequency.CustomFields holds one entry, IsDirty returns true, the child's
            // one-entry table is cached and then embedded under "frequency".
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

            // Pitch, PitchString and PitchNumber all write the key "pitch"; a later form replaces
            // an earlier one.
            if (Pitch.IsDirty(highcharts))
            {
                h.Add("pitch", Pitch.ToHashtable(highcharts));
            }

            if (PitchString != PitchString_DefaultValue)
            {
                // Indexer, not Add, because Pitch may already have written "pitch"; e.g. a dirty
                // Pitch plus PitchString = "c4" ends with "pitch": "c4".
                h["pitch"] = PitchString;
            }

            if (PitchNumber != PitchNumber_DefaultValue)
            {
                // Checked last, so a numeric pitch wins over both the object and the string form.
                h["pitch"] = PitchNumber;
            }

            if (PlayDelay.IsDirty(highcharts))
            {
                h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }

            // Time and TimeNumber both write "time"; TimeNumber replaces Time if both are set.
            if (Time != Time_DefaultValue)
            {
                h.Add("time", Time);
            }

            if (TimeNumber != TimeNumber_DefaultValue)
            {
                // The indexer lets a numeric time overwrite a string Time without throwing on a
                // duplicate key.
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

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        // Custom keys never replace pitch, time or any other built-in entry
                        // already in the table.
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Empty string until ToHashtable or IsDirty has filled the cache.
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // One dirty nested child is enough to make the whole mapping dirty, so the owning
            // track will embed it.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
