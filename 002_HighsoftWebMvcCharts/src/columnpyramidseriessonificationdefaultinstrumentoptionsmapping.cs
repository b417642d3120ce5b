namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Linq;
    using Newtonsoft.Json;

    /// <summary>
    /// The mapping of data values used to control individual parameters of the
    /// synth settings. For example a crossing value can trigger a filter
    /// cutoff change in time, or note duration can be tied to the y value of
    /// the data point. All these options will override the preset values.
    /// </summary>
    public class ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMapping : BaseObject
    {
        /// <summary>
        /// Holder for objects serialized to JSON.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of the
        /// ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMapping
        /// class.
        /// </summary>
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMapping()
        {
            // Each child is a separate object whose dirtiness is checked on its own, so an
            // unchanged child adds no key.
            this.Frequency = this.Frequency_DefaultValue = new ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingFrequency();
            this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes();
            this.Highpass = this.Highpass_DefaultValue = new ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingHighpass();
            this.Lowpass = this.Lowpass_DefaultValue = new ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingLowpass();
            this.NoteDuration = this.NoteDuration_DefaultValue = new ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration();
            this.Pan = this.Pan_DefaultValue = new ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingPan();
            this.Pitch = this.Pitch_DefaultValue = new ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingPitch();
            // The text "null" is the sentinel default, not a null reference. Any other string,
            // including null, is emitted under "pitch".
            this.PitchString = this.PitchString_DefaultValue = "null";
            this.PitchNumber = this.PitchNumber_DefaultValue = null;
            this.PlayDelay = this.PlayDelay_DefaultValue = new ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay();

            // The default is the quoted text 'x' including the apostrophes, so a plain "x" differs
            // from it and is sent.
            this.Time = this.Time_DefaultValue = "'x'";
            this.TimeNumber = this.TimeNumber_DefaultValue = null;
            this.Tremolo = this.Tremolo_DefaultValue = new ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingTremolo();
            this.Volume = this.Volume_DefaultValue = new ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingVolume();
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Given the current data range mapped to, the frequency or pitch will
        /// rise if playing a point above the prior data point, and fall if
        /// playing a point below the prior data point by the change in
        /// frequency based on the gap. For example, a gap of `1` means that if
        /// the latest value is greater than the prior value, the frequency
        /// will increase by 1 sample. If the latest value is less than the
        /// prior value, the frequency will decrease by 1. If the latest value
        /// is the same as some prior value, then the frequency (or pitch) will
        /// not change.
        /// 
        /// gapBetweenNotes 0 and gapBetweenNotes 1, played using the same
        /// value-to-note mapping. Here the max and min values are 40 and 60,
        /// mapped to the frequency span of 200 to 400 Hz.
        /// </summary>
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency { get; set; }

        /// <summary>
        /// Default value for Frequency.
        /// </summary>
        private ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency_DefaultValue { get; set; }

        /// <summary>
        /// Determines the spacing between each played note in milliseconds.
        /// Since buffer size affects how often the synth can play notes, it's
        /// recommended to keep the gap larger than or equal to 46ms.
        /// If the gap is larger than the duration of the note, there will be a
        /// noticeable stacatto in the sonification. If the gap is smaller than
        /// the duration of the note, they will be played on top of each other.
        /// </summary>
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }

        /// <summary>
        /// Default value for GapBetweenNotes.
        /// </summary>
        private ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

        /// <summary>
        /// Determines if a highpass filter should be applied to the sound,
        /// useful for example in crossfading between two notes.
        /// 
        /// Here a highpass filter is activated at a threshold of 4, and mapped to time
        /// in milliseconds. When active, reaching 4+ will add the highpass filter, whereas
        /// 4- will turn off the highpass filter. In this instance, we can hear the highpass
        /// filter based on the gap between notes mapping.
        /// </summary>
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass { get; set; }

        /// <summary>
        /// Default value for Highpass.
        /// </summary>
        private ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass_DefaultValue { get; set; }

        /// <summary>
        /// Determines if a lowpass filter should be applied to the sound.
        /// 
        /// Here a lowpass filter is activated at a threshold of 4, and mapped to time in
        /// milliseconds. When active, reaching 4+ will add the lowpass filter, whereas 4- will turn
        /// off the lowpass filter. In this instance, we can hear the lowpass filter based
        /// on the gap between notes mapping.
        /// </summary>
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass { get; set; }

        /// <summary>
        /// Default value for Lowpass.
        /// </summary>
        private ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass_DefaultValue { get; set; }

        /// <summary>
        /// In the presets, the duration is always set to be mapped to the
        /// duration range between 10ms and 1500ms. As with any mapping, it can
        /// always be overridden in the channel definition in each instrument,
        /// by instrument type.
        /// </summary>
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration { get; set; }

        /// <summary>
        /// Default value for NoteDuration.
        /// </summary>
        private ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }

        /// <summary>
        /// Determines the panning of the sound if applicable.
        /// </summary>
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingPan Pan { get; set; }

        /// <summary>
        /// Default value for Pan.
        /// </summary>
        private ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingPan Pan_DefaultValue { get; set; }

        /// <summary>
        /// Pitch determines the frequency of a musical note and is mostly used
        /// to control the frequency of an oscillator or a filter.
        /// </summary>
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch { get; set; }

        /// <summary>
        /// Default value for Pitch.
        /// </summary>
        private ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch_DefaultValue { get; set; }

        /// <summary>
        /// Determines the pitch (the frequency of a musical note) of a sound.
        /// 
        /// Accepted values: "x", "y"
        /// </summary>
        public string PitchString { get; set; }

        /// <summary>
        /// Default value for Pitch.
        /// </summary>
        private string PitchString_DefaultValue { get; set; }

        /// <summary>
        /// Determines the pitch (the frequency of a musical note) of a sound.
        /// 
        /// Accepted values: 100-6000
        /// </summary>
        public double? PitchNumber { get; set; }

        /// <summary>
        /// Default value for Pitch.
        /// </summary>
        private double? PitchNumber_DefaultValue { get; set; }

        /// <summary>
        /// The playDelay will delay the playback of a note by a given number
        /// of milliseconds.
        /// 
        /// Here, the playDelay is mapped to the change in the Y value, meaning
        /// a later note will always be played after the former one, depending
        /// on the direction.
        /// </summary>
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay { get; set; }

        /// <summary>
        /// Default value for PlayDelay.
        /// </summary>
        private ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }

        /// <summary>
        /// Time maps a data property to a time property in the instrument, in
        /// order to change the sound over time.
        /// 
        /// Here, the line carrier rate is preset at 220Hz, burned in the
        /// instrument preset. Each value is used to play a note, which over
        /// the duration of the played note is mapped to the value between -50
        /// and 50 Hz, which will modulate the carrier signal up/down less than
        /// 50 Hz. To verify this, a gapBetweenNotes option is set to 500ms for
        /// better audibility.
        /// 
        /// accepted values: x, y, or any property found in the data point
        /// object.
        /// 
        /// Accepted values: x, y
        /// </summary>
        public string Time { get; set; }

        /// <summary>
        /// Default value for Time.
        /// </summary>
        private string Time_DefaultValue { get; set; }

        /// <summary>
        /// Time maps a data property to a time property in the instrument, in
        /// order to change the sound over time.
        /// 
        /// Here, the line carrier rate is preset at 220Hz, burned in the
        /// instrument preset. Each value is used to play a note, which over
        /// the duration of the played note is mapped to the value between -50
        /// and 50 Hz, which will modulate the carrier signal up/down less than
        /// 50 Hz. To verify this, a gapBetweenNotes option is set to 500ms for
        /// better audibility.
        /// 
        /// accepted values: x, y, or any property found in the data point
        /// object.
        /// </summary>
        public double? TimeNumber { get; set; }

        /// <summary>
        /// Default value for Time.
        /// </summary>
        private double? TimeNumber_DefaultValue { get; set; }

        /// <summary>
        /// Mapping options for the tremolo effect.
        /// </summary>
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo { get; set; }

        /// <summary>
        /// Default value for Tremolo.
        /// </summary>
        private ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo_DefaultValue { get; set; }

        /// <summary>
        /// Volume determines the relative volume of an instrument.
        /// </summary>
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume { get; set; }

        /// <summary>
        /// Default value for Volume.
        /// </summary>
        private ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume_DefaultValue { get; set; }

        /// <summary>
        /// For internal Highcharts usage and custom fields.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Converts the Class to a Hashtable which can be parsed to JSON
        /// </summary>
        /// <param name="highcharts">the highcharts instance</param>
        /// <returns>the converted Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // Children are emitted in a fixed order. This matters only for the shared keys below,
            // where the last writer wins.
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

            // Pitch, PitchString and PitchNumber all use the key "pitch". If more than one is
            // non-default, the later one replaces the earlier one.
            if (this.Pitch.IsDirty(highcharts))
            {
                this.h.Add("pitch", this.Pitch.ToHashtable(highcharts));
            }

            // PitchString is sent when it is not the text "null". For example, "y" gives "pitch":
            // "y".
            if (this.PitchString != this.PitchString_DefaultValue)
            {
                this.h["pitch"] = this.PitchString;
            }

            // A PitchNumber of null is omitted. A value such as 440 is emitted as a number under
            // "pitch".
            if (this.PitchNumber != this.PitchNumber_DefaultValue)
            {
                this.h["pitch"] = this.PitchNumber;
            }

            if (this.PlayDelay.IsDirty(highcharts))
            {
                this.h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts));
            }

            // Time and TimeNumber share the key "time". If both are non-default, TimeNumber
            // replaces Time.
            if (this.Time != this.Time_DefaultValue)
            {
                this.h.Add("time", this.Time);
            }

            // TimeNumber is emitted only when non-null. A value of 0 is sent.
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

            // Custom keys cannot override any option already written to h, including the shared
            // "pitch" and "time" keys.
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys.Cast<object>().Where(key => !this.h.ContainsKey(key)))
                {
                    this.h.Add(key, this.CustomFields[key]);
                }
            }

            return this.h;
        }

        /// <summary>
        /// Converts the class to JSON
        /// </summary>
        /// <param name="highcharts">the highcharts instance</param>
        /// <returns>JSON representation as String</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // This serializes only the cached hashtable. If it is empty, the result is an empty
            // string.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return string.Empty;
        }

        /// <summary>
        /// Checks if this instance needs to be serialized.
        /// </summary>
        /// <param name="highcharts">the highcharts instance</param>
        /// <returns>Whether or not this instance needs to be serialized</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Dirty means at least one child, pitch, time or custom entry was produced. The check
            // also freezes the cache.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
