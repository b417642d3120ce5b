namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;

    /// <summary>
    /// Defines which data values should be mapped to which auditory features, when activated.
    /// </summary>
    public class ParetoSeriesSonificationTracksMapping : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Gets or sets the Frequency.
        /// </summary>
        /// <value>The Frequency.</value>
        public ParetoSeriesSonificationTracksMappingFrequency Frequency
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for Frequency.
        /// </summary>
        /// <value>The default Frequency.</value>
        private ParetoSeriesSonificationTracksMappingFrequency Frequency_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the GapBetweenNotes.
        /// </summary>
        /// <value>The GapBetweenNotes.</value>
        public ParetoSeriesSonificationTracksMappingGapBetweenNotes GapBetweenNotes
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for GapBetweenNotes.
        /// </summary>
        /// <value>The default GapBetweenNotes.</value>
        private ParetoSeriesSonificationTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the Highpass.
        /// </summary>
        /// <value>The Highpass.</value>
        public ParetoSeriesSonificationTracksMappingHighpass Highpass
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for Highpass.
        /// </summary>
        /// <value>The default Highpass.</value>
        private ParetoSeriesSonificationTracksMappingHighpass Highpass_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the Lowpass.
        /// </summary>
        /// <value>The Lowpass.</value>
        public ParetoSeriesSonificationTracksMappingLowpass Lowpass
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for Lowpass.
        /// </summary>
        /// <value>The default Lowpass.</value>
        private ParetoSeriesSonificationTracksMappingLowpass Lowpass_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the NoteDuration.
        /// </summary>
        /// <value>The NoteDuration.</value>
        public ParetoSeriesSonificationTracksMappingNoteDuration NoteDuration
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for NoteDuration.
        /// </summary>
        /// <value>The default NoteDuration.</value>
        private ParetoSeriesSonificationTracksMappingNoteDuration NoteDuration_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the Pan.
        /// </summary>
        /// <value>The Pan.</value>
        public ParetoSeriesSonificationTracksMappingPan Pan
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for Pan.
        /// </summary>
        /// <value>The default Pan.</value>
        private ParetoSeriesSonificationTracksMappingPan Pan_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the Pitch.
        /// </summary>
        /// <value>The Pitch.</value>
        public ParetoSeriesSonificationTracksMappingPitch Pitch
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for Pitch.
        /// </summary>
        /// <value>The default Pitch.</value>
        private ParetoSeriesSonificationTracksMappingPitch Pitch_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the PitchString.
        /// </summary>
        /// <value>The PitchString.</value>
        public string PitchString
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for PitchString.
        /// </summary>
        /// <value>The default PitchString.</value>
        private string PitchString_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the PitchNumber.
        /// </summary>
        /// <value>The PitchNumber.</value>
        public double? PitchNumber
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for PitchNumber.
        /// </summary>
        /// <value>The default PitchNumber.</value>
        private double? PitchNumber_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the PlayDelay.
        /// </summary>
        /// <value>The PlayDelay.</value>
        public ParetoSeriesSonificationTracksMappingPlayDelay PlayDelay
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for PlayDelay.
        /// </summary>
        /// <value>The default PlayDelay.</value>
        private ParetoSeriesSonificationTracksMappingPlayDelay PlayDelay_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the Time.
        /// </summary>
        /// <value>The Time.</value>
        public string Time
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for Time.
        /// </summary>
        /// <value>The default Time.</value>
        private string Time_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the TimeNumber.
        /// </summary>
        /// <value>The TimeNumber.</value>
        public double? TimeNumber
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for TimeNumber.
        /// </summary>
        /// <value>The default TimeNumber.</value>
        private double? TimeNumber_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the Tremolo.
        /// </summary>
        /// <value>The Tremolo.</value>
        public ParetoSeriesSonificationTracksMappingTremolo Tremolo
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for Tremolo.
        /// </summary>
        /// <value>The default Tremolo.</value>
        private ParetoSeriesSonificationTracksMappingTremolo Tremolo_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the Volume.
        /// </summary>
        /// <value>The Volume.</value>
        public ParetoSeriesSonificationTracksMappingVolume Volume
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for Volume.
        /// </summary>
        /// <value>The default Volume.</value>
        private ParetoSeriesSonificationTracksMappingVolume Volume_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// For adding custom fields that we don't officially support. Helpful for creating modules that wrap the Highstock JS library.
        /// </summary>
        public Hashtable CustomFields
        {
            get; set;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ParetoSeriesSonificationTracksMapping" /> class.
        /// </summary>
        public ParetoSeriesSonificationTracksMapping()
        {
            Frequency = Frequency_DefaultValue = new ParetoSeriesSonificationTracksMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new ParetoSeriesSonificationTracksMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new ParetoSeriesSonificationTracksMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new ParetoSeriesSonificationTracksMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new ParetoSeriesSonificationTracksMappingNoteDuration();
            Pan = Pan_DefaultValue = new ParetoSeriesSonificationTracksMappingPan();
            Pitch = Pitch_DefaultValue = new ParetoSeriesSonificationTracksMappingPitch();
            PitchString = PitchString_DefaultValue = "null";
            PitchNumber = PitchNumber_DefaultValue = null;
            PlayDelay = PlayDelay_DefaultValue = new ParetoSeriesSonificationTracksMappingPlayDelay();
            Time = Time_DefaultValue = "'x'";
            TimeNumber = TimeNumber_DefaultValue = null;
            Tremolo = Tremolo_DefaultValue = new ParetoSeriesSonificationTracksMappingTremolo();
            Volume = Volume_DefaultValue = new ParetoSeriesSonificationTracksMappingVolume();
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Collects the changed mappings into a cached table. A non-empty result is returned
        /// unchanged on every later call.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // Each nested mapping is written only if its own table is non-empty.
            if (Frequency.IsDirty(highcharts))
            {
                this.h.Add("frequency", Frequency.ToHashtable(highcharts));
            }

            if (GapBetweenNotes.IsDirty(highcharts))
            {
                this.h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts));
            }

            if (Highpass.IsDirty(highcharts))
            {
                this.h.Add("highpass", Highpass.ToHashtable(highcharts));
            }

            if (Lowpass.IsDirty(highcharts))
            {
                this.h.Add("lowpass", Lowpass.ToHashtable(highcharts));
            }

            if (NoteDuration.IsDirty(highcharts))
            {
                this.h.Add("noteDuration", NoteDuration.ToHashtable(highcharts));
            }

            if (Pan.IsDirty(highcharts))
            {
                this.h.Add("pan", Pan.ToHashtable(highcharts));
            }

            if (Pitch.IsDirty(highcharts))
            {
                this.h.Add("pitch", Pitch.ToHashtable(highcharts));
            }

            // The default is the literal text "null". Pitch, PitchString and PitchNumber all write
            // the "pitch" key, and a later one replaces an earlier one.
            if (PitchString != PitchString_DefaultValue)
            {
                this.h["pitch"] = PitchString;
            }

            // Any non-null number, including 0, differs from the null default.
            if (PitchNumber != PitchNumber_DefaultValue)
            {
                this.h["pitch"] = PitchNumber;
            }

            if (PlayDelay.IsDirty(highcharts))
            {
                this.h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }

            // The default includes the single quotes, so "x" without quotes counts as changed.
            // Time and TimeNumber share the "time" key; TimeNumber replaces Time if both are set.
            if (Time != Time_DefaultValue)
            {
                this.h.Add("time", Time);
            }

            if (TimeNumber != TimeNumber_DefaultValue)
            {
                this.h["time"] = TimeNumber;
            }

            if (Tremolo.IsDirty(highcharts))
            {
                this.h.Add("tremolo", Tremolo.ToHashtable(highcharts));
            }

            if (Volume.IsDirty(highcharts))
            {
                this.h.Add("volume", Volume.ToHashtable(highcharts));
            }
            // Custom fields fill in only keys not already written above.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        /// <summary>
        /// Returns an empty string unless ToHashtable has already populated the cache.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
