using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// An object defining how data maps to instrument parameters.
    /// Setting any of these to `null` disables that parameter.
    ///
    /// Requires the module `modules/sonification.js`.
    /// </summary>
    public class WindbarbSeriesSonificationContextTracksMapping : BaseObject
    {
        /// <summary>
        /// Cache of the collected mapping options. Once it is non-empty, later changes to the
        /// properties are not reflected.
        /// </summary>
        Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor.
        /// </summary>
        public WindbarbSeriesSonificationContextTracksMapping ()
        {
            this.Frequency = this.Frequency_DefaultValue = new WindbarbSeriesSonificationContextTracksMappingFrequency();
            this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new WindbarbSeriesSonificationContextTracksMappingGapBetweenNotes();
            this.Highpass = this.Highpass_DefaultValue = new WindbarbSeriesSonificationContextTracksMappingHighpass();
            this.Lowpass = this.Lowpass_DefaultValue = new WindbarbSeriesSonificationContextTracksMappingLowpass();
            this.NoteDuration = this.NoteDuration_DefaultValue = new WindbarbSeriesSonificationContextTracksMappingNoteDuration();
            this.Pan = this.Pan_DefaultValue = new WindbarbSeriesSonificationContextTracksMappingPan();
            this.Pitch = this.Pitch_DefaultValue = new WindbarbSeriesSonificationContextTracksMappingPitch();
            // Pitch, PitchString and PitchNumber all write the key "pitch"; a later form replaces
            // an earlier one.
            this.PitchString = this.PitchString_DefaultValue = "null";
            this.PitchNumber = this.PitchNumber_DefaultValue = null;
            this.PlayDelay = this.PlayDelay_DefaultValue = new WindbarbSeriesSonificationContextTracksMappingPlayDelay();
            // Time and TimeNumber share the key "time"; TimeNumber replaces Time if both are set.
            // The string default includes the quote characters.
            this.Time = this.Time_DefaultValue = "'x'";
            this.TimeNumber = this.TimeNumber_DefaultValue = null;
            this.Tremolo = this.Tremolo_DefaultValue = new WindbarbSeriesSonificationContextTracksMappingTremolo();
            this.Volume = this.Volume_DefaultValue = new WindbarbSeriesSonificationContextTracksMappingVolume();
            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// Frequency mapping along the Y axis in Hertz.
        /// </summary>
        public WindbarbSeriesSonificationContextTracksMappingFrequency Frequency { get; set; }
        /// <exclude />
        private WindbarbSeriesSonificationContextTracksMappingFrequency Frequency_DefaultValue { get; set; }
        /// <summary>
        /// Hertz between each note played, used with percussive
        /// instruments. This parameter works just like "pitch" but is
        /// in Hertz instead of semitones.
        /// </summary>
        public WindbarbSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
        /// <exclude />
        private WindbarbSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        /// <summary>
        /// Highpass mapping is currently only supported with the MIDI
        /// instrument module.
        ///
        /// Require the MIDI instrument module.
        /// </summary>
        /// <remarks>
        /// Applies in combination with `instrument` tracks.
        /// </remarks>
        public WindbarbSeriesSonificationContextTracksMappingHighpass Highpass { get; set; }
        /// <exclude />
        private WindbarbSeriesSonificationContextTracksMappingHighpass Highpass_DefaultValue { get; set; }
        /// <summary>
        /// Lowpass mapping is currently only supported with the MIDI
        /// instrument module.
        ///
        /// Require the MIDI instrument module.
        /// </summary>
        /// <remarks>
        /// Applies in combination with `instrument` tracks.
        /// </remarks>
        public WindbarbSeriesSonificationContextTracksMappingLowpass Lowpass { get; set; }
        /// <exclude />
        private WindbarbSeriesSonificationContextTracksMappingLowpass Lowpass_DefaultValue { get; set; }
        /// <summary>
        /// Duration of a note in milliseconds. If given as an array,
        /// the first value is the minimum duration and the second value
        /// is the maximum duration. Only applies to percussion instruments
        /// that are not of sample type and currently only supported with
        /// the MIDI instrument module.
        /// </summary>
        public WindbarbSeriesSonificationContextTracksMappingNoteDuration NoteDuration { get; set; }
        /// <exclude />
        private WindbarbSeriesSonificationContextTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        /// <summary>
        /// Stereo pan mapping, where -1 is fully left, and 1 is fully
        /// right.
        /// </summary>
        /// <remarks>
        /// Requires that the instrument supports panning
        /// and reacts to `onPlay`.
        /// </remarks>
        public WindbarbSeriesSonificationContextTracksMappingPan Pan { get; set; }
        /// <exclude />
        private WindbarbSeriesSonificationContextTracksMappingPan Pan_DefaultValue { get; set; }
        /// <summary>
        /// Semi-tone pitch mapping along the Y axis.
        /// </summary>
        public WindbarbSeriesSonificationContextTracksMappingPitch Pitch { get; set; }
        /// <exclude />
        private WindbarbSeriesSonificationContextTracksMappingPitch Pitch_DefaultValue { get; set; }
        /// <exclude />
        public string PitchString { get; set; }
        /// <exclude />
        private string PitchString_DefaultValue { get; set; }
        /// <exclude />
        public Nullable<double> PitchNumber { get; set; }
        /// <exclude />
        private Nullable<double> PitchNumber_DefaultValue { get; set; }
        /// <summary>
        /// Play delay in milliseconds. Other point in time parameters,
        /// except tremolo, rhythm, and time mappings, may extend the
        /// playing time of the sonification, why this can be necessary
        /// when another thing should start at a later point.
        ///
        /// This parameter should not be confused with `chart.
        /// sonification.startDelay`.
        /// </summary>
        public WindbarbSeriesSonificationContextTracksMappingPlayDelay PlayDelay { get; set; }
        /// <exclude />
        private WindbarbSeriesSonificationContextTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        /// <summary>
        /// Time mapping along the X axis. Max time = track.timeInterval,
        /// which is typically the default value.
        /// </summary>
        public string Time { get; set; }
        /// <exclude />
        private string Time_DefaultValue { get; set; }
        /// <exclude />
        public Nullable<double> TimeNumber { get; set; }
        /// <exclude />
        private Nullable<double> TimeNumber_DefaultValue { get; set; }
        /// <summary>
        /// Tremolo (rapid volume repetition) mapping. Duration of effect
        /// is based on data point length/duration.
        /// </summary>
        public WindbarbSeriesSonificationContextTracksMappingTremolo Tremolo { get; set; }
        /// <exclude />
        private WindbarbSeriesSonificationContextTracksMappingTremolo Tremolo_DefaultValue { get; set; }
        /// <summary>
        /// Volume mapping.
        /// </summary>
        public WindbarbSeriesSonificationContextTracksMappingVolume Volume { get; set; }
        /// <exclude />
        private WindbarbSeriesSonificationContextTracksMappingVolume Volume_DefaultValue { get; set; }

        /// <exclude />
        public Hashtable CustomFields { get; set; }

        /// <exclude />
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cache is returned as is, so nested IsDirty calls made afterwards cost no
            // rebuild.
            if (h.Count > 0)
            {
                return h;
            }

            // Each nested mapping is added only when its own table is non-empty, which keeps empty
            // objects out of the JSON.
            if ((Frequency.IsDirty(highcharts)))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }

            if ((GapBetweenNotes.IsDirty(highcharts)))
            {
                h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts));
            }

            if ((Highpass.IsDirty(highcharts)))
            {
                h.Add("highpass", Highpass.ToHashtable(highcharts));
            }

            if ((Lowpass.IsDirty(highcharts)))
            {
                h.Add("lowpass", Lowpass.ToHashtable(highcharts));
            }

            if ((NoteDuration.IsDirty(highcharts)))
            {
                h.Add("noteDuration", NoteDuration.ToHashtable(highcharts));
            }

            if ((Pan.IsDirty(highcharts)))
            {
                h.Add("pan", Pan.ToHashtable(highcharts));
            }

            if ((Pitch.IsDirty(highcharts)))
            {
                h.Add("pitch", Pitch.ToHashtable(highcharts));
            }

            // The text "null" is the default, so a C# null reference differs from it and is
            // emitted as a JSON null under "pitch".
            if (PitchString != PitchString_DefaultValue)
            {
                h["pitch"] = PitchString;
            }

            // Any number, 0 included, differs from the null default and is emitted.
            if (PitchNumber != PitchNumber_DefaultValue)
            {
                h["pitch"] = PitchNumber;
            }

            if ((PlayDelay.IsDirty(highcharts)))
            {
                h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }

            // The comparison is by string value. An unquoted x differs from the quoted default and
            // is emitted.
            if (Time != Time_DefaultValue)
            {
                h.Add("time", Time);
            }

            if (TimeNumber != TimeNumber_DefaultValue)
            {
                h["time"] = TimeNumber;
            }

            if ((Tremolo.IsDirty(highcharts)))
            {
                h.Add("tremolo", Tremolo.ToHashtable(highcharts));
            }

            if ((Volume.IsDirty(highcharts)))
            {
                h.Add("volume", Volume.ToHashtable(highcharts));
            }
            // Custom fields are merged last and only for keys no named option has used.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        /// <exclude />
        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes the cache only. It is "" unless ToHashtable has run and produced entries.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <exclude />
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Checking dirtiness fills the cache as a side effect.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
