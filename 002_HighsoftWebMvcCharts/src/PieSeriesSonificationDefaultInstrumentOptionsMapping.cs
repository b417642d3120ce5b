using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Define default sonification options for each instrument defined in <code>series.instruments</code>.
    /// </summary>	
    public class PieSeriesSonificationDefaultInstrumentOptionsMapping : BaseObject
    { 
        /// <summary>
        /// Cache of the emitted mapping. Once non-empty, it is returned without re-reading any
        /// child or property.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Define what point.value should be reflected in the frequency of the instrument
        /// </summary>
        public PieSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency { get; set; }

        private PieSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency_DefaultValue { get; set; } = new PieSeriesSonificationDefaultInstrumentOptionsMappingFrequency();

        /// <summary>
        /// Define what should be reflected in the time between notes.
        /// </summary>
        public PieSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }

        private PieSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; } = new PieSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes();

        /// <summary>
        /// <p>Define what point.value should be reflected in the frequency of the highpass filter</p>
        /// <p>This is applied at the end of the instrument chain, and therefore stacks up with instrument-level filters</p>
        /// </summary>
        public PieSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass { get; set; }

        private PieSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass_DefaultValue { get; set; } = new PieSeriesSonificationDefaultInstrumentOptionsMappingHighpass();

        /// <summary>
        /// <p>Define what point.value should be reflected in the frequency of the lowpass filter</p>
        /// <p>This is applied at the end of the instrument chain, and therefore stacks up with instrument-level filters</p>
        /// </summary>
        public PieSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass { get; set; }

        private PieSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass_DefaultValue { get; set; } = new PieSeriesSonificationDefaultInstrumentOptionsMappingLowpass();

        /// <summary>
        /// Define what point.value should be mapped in for duration of the note
        /// </summary>
        public PieSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration { get; set; }

        private PieSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; } = new PieSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration();

        /// <summary>
        /// Define what point.value should be reflected in the pan of the instrument (stereo effect).
        /// </summary>
        public PieSeriesSonificationDefaultInstrumentOptionsMappingPan Pan { get; set; }

        private PieSeriesSonificationDefaultInstrumentOptionsMappingPan Pan_DefaultValue { get; set; } = new PieSeriesSonificationDefaultInstrumentOptionsMappingPan();

        /// <summary>
        /// Define what point.value should be reflected in the frequency of the instrument
        /// </summary>
        public PieSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch { get; set; }

        /// <summary>
        /// Pitch, PitchString and PitchNumber all write the key "pitch"; a later one replaces an
        /// earlier one.
        /// </summary>
        private PieSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch_DefaultValue { get; set; } = new PieSeriesSonificationDefaultInstrumentOptionsMappingPitch();
        public string PitchString { get; set; }

        /// <summary>
        /// The default is the text "null", not a null reference. Assigning null counts as a change
        /// and writes a null pitch.
        /// </summary>
        private string PitchString_DefaultValue { get; set; } = "null";
        public double? PitchNumber { get; set; }

        /// <summary>
        /// Any numeric value, including 0, differs from the null default and is written.
        /// </summary>
        private double? PitchNumber_DefaultValue { get; set; } = null;

        /// <summary>
        /// Define what should be reflected in the play delay of the instrument.
        /// </summary>
        public PieSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay { get; set; }

        private PieSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; } = new PieSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay();
        /// <summary>
        /// Time and TimeNumber both write "time"; TimeNumber replaces Time if both differ.
        /// </summary>
        public string Time { get; set; }

        /// <summary>
        /// The default includes the single quotes. A Time of just x, without quotes, therefore
        /// counts as changed and is written.
        /// </summary>
        private string Time_DefaultValue { get; set; } = "'x'";
        public double? TimeNumber { get; set; }

        private double? TimeNumber_DefaultValue { get; set; } = null;

        /// <summary>
        /// <p>Define what point.value should be reflected in the tremolo of the instrument.</p>
        /// <p>This is applied at the end of the instrument chain, and therefore stacks up with instrument-level tremolo.</p>
        /// </summary>
        public PieSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo { get; set; }

        private PieSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo_DefaultValue { get; set; } = new PieSeriesSonificationDefaultInstrumentOptionsMappingTremolo();

        /// <summary>
        /// Define what point.value should be reflected in the volume of the instrument
        /// </summary>
        public PieSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume { get; set; }

        private PieSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume_DefaultValue { get; set; } = new PieSeriesSonificationDefaultInstrumentOptionsMappingVolume();

        /// <summary>
        /// Each child mapping is a distinct instance shared with its private default. It is emitted
        /// only when its own contents are dirty.
        /// </summary>
        public PieSeriesSonificationDefaultInstrumentOptionsMapping()
        {
            this.Frequency = this.Frequency_DefaultValue;
            this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue;
            this.Highpass = this.Highpass_DefaultValue;
            this.Lowpass = this.Lowpass_DefaultValue;
            this.NoteDuration = this.NoteDuration_DefaultValue;
            this.Pan = this.Pan_DefaultValue;
            this.Pitch = this.Pitch_DefaultValue;
            this.PitchString = this.PitchString_DefaultValue;
            this.PitchNumber = this.PitchNumber_DefaultValue;
            this.PlayDelay = this.PlayDelay_DefaultValue;
            this.Time = this.Time_DefaultValue;
            this.TimeNumber = this.TimeNumber_DefaultValue;
            this.Tremolo = this.Tremolo_DefaultValue;
            this.Volume = this.Volume_DefaultValue;			
            this.CustomFields = new Hashtable();
        }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Child mappings become nested tables only when their IsDirty is true. Scalar alternatives
        /// are written when they differ from their defaults.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            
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
            // The Pitch child is checked first. If it and PitchString are both set, PitchString
            // replaces it under "pitch".
            if (this.Pitch.IsDirty(highcharts))
            {
                this.h.Add("pitch", this.Pitch.ToHashtable(highcharts));
            }
            if (this.PitchString != this.PitchString_DefaultValue)
            {
                this.h["pitch"] = this.PitchString;
            }
            if (this.PitchNumber != this.PitchNumber_DefaultValue)
            {
                this.h["pitch"] = this.PitchNumber;
            }
            if (this.PlayDelay.IsDirty(highcharts))
            {
                this.h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts));
            }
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
			
            // Custom fields fill only keys not already used, so a custom "pitch" is dropped
            // whenever any pitch form was written.
            if (this.CustomFields.Count > 0) {
                // Loop through custom fields and add them to the hashtable.
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        /// <summary>
        /// Returns an empty string unless ToHashtable has already produced entries.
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
        /// Evaluating this builds and caches the whole nested table, including every child's.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
