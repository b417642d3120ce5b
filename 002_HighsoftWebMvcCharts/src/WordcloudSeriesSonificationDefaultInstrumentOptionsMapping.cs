namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    using System;
    using System.Collections;
    
    public class WordcloudSeriesSonificationDefaultInstrumentOptionsMapping : BaseObject
    {
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Gets and sets the Frequency property.
        /// </summary>
        public WordcloudSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency { get; set; }
        private WordcloudSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the GapBetweenNotes property.
        /// </summary>
        public WordcloudSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private WordcloudSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the Highpass property.
        /// </summary>
        public WordcloudSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass { get; set; }
        private WordcloudSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the Lowpass property.
        /// </summary>
        public WordcloudSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass { get; set; }
        private WordcloudSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the NoteDuration property.
        /// </summary>
        public WordcloudSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration { get; set; }
        private WordcloudSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the Pan property.
        /// </summary>
        public WordcloudSeriesSonificationDefaultInstrumentOptionsMappingPan Pan { get; set; }
        private WordcloudSeriesSonificationDefaultInstrumentOptionsMappingPan Pan_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the Pitch property.
        /// </summary>
        public WordcloudSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch { get; set; }
        private WordcloudSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the PitchString property.
        /// </summary>
        public String PitchString { get; set; }
        private String PitchString_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the PitchNumber property.
        /// </summary>
        public Nullable<double> PitchNumber { get; set; }
        private Nullable<double> PitchNumber_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the PlayDelay property.
        /// </summary>
        public WordcloudSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay { get; set; }
        private WordcloudSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the Time property.
        /// </summary>
        public String Time { get; set; }
        private String Time_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the TimeNumber property.
        /// </summary>
        public Nullable<double> TimeNumber { get; set; }
        private Nullable<double> TimeNumber_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the Tremolo property.
        /// </summary>
        public WordcloudSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo { get; set; }
        private WordcloudSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the Volume property.
        /// </summary>
        public WordcloudSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume { get; set; }
        private WordcloudSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the CustomFields property, which works as a container for any custom fields that are
        /// not legal C# identifiers (such as properties beginning with a digit or containing a minus sign).
        /// Values assigned to properties of this property will override any previous values.
        /// making this a smarter variable .
        /// </summary>
        public Hashtable CustomFields { get; set; }

        public WordcloudSeriesSonificationDefaultInstrumentOptionsMapping()
        {
            this.Frequency = Frequency_DefaultValue = new WordcloudSeriesSonificationDefaultInstrumentOptionsMappingFrequency();
            this.GapBetweenNotes = GapBetweenNotes_DefaultValue = new WordcloudSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes();
            this.Highpass = Highpass_DefaultValue = new WordcloudSeriesSonificationDefaultInstrumentOptionsMappingHighpass();
            this.Lowpass = Lowpass_DefaultValue = new WordcloudSeriesSonificationDefaultInstrumentOptionsMappingLowpass();
            this.NoteDuration = NoteDuration_DefaultValue = new WordcloudSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration();
            this.Pan = Pan_DefaultValue = new WordcloudSeriesSonificationDefaultInstrumentOptionsMappingPan();
            this.Pitch = Pitch_DefaultValue = new WordcloudSeriesSonificationDefaultInstrumentOptionsMappingPitch();
            this.PitchString = PitchString_DefaultValue = "null";
            this.PitchNumber = PitchNumber_DefaultValue = null;
            this.PlayDelay = PlayDelay_DefaultValue = new WordcloudSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay();
            this.Time = Time_DefaultValue = "'x'";
            this.TimeNumber = TimeNumber_DefaultValue = null;
            this.Tremolo = Tremolo_DefaultValue = new WordcloudSeriesSonificationDefaultInstrumentOptionsMappingTremolo();
            this.Volume = Volume_DefaultValue = new WordcloudSeriesSonificationDefaultInstrumentOptionsMappingVolume();
            this.CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Cached after the first build; later changes to any mapping are ignored.
            if (this.h.Count > 0)
                return this.h;

            // Each child is emitted only if it holds something, so unchanged sub-mappings stay out
            // of the JSON.
            if (Frequency.IsDirty(highcharts))
                this.h.Add("frequency", Frequency.ToHashtable(highcharts));
            if (GapBetweenNotes.IsDirty(highcharts))
                this.h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts));
            if (Highpass.IsDirty(highcharts))
                this.h.Add("highpass", Highpass.ToHashtable(highcharts));
            if (Lowpass.IsDirty(highcharts))
                this.h.Add("lowpass", Lowpass.ToHashtable(highcharts));
            if (NoteDuration.IsDirty(highcharts))
                this.h.Add("noteDuration", NoteDuration.ToHashtable(highcharts));
            if (Pan.IsDirty(highcharts))
                this.h.Add("pan", Pan.ToHashtable(highcharts));
            // Pitch, PitchString and PitchNumber all write "pitch"; if more than one of them is
            // set, the later one replaces the earlier one.
            if (Pitch.IsDirty(highcharts))
                this.h.Add("pitch", Pitch.ToHashtable(highcharts));
            // Default is the text "null"; only a different string, or a null reference, is
            // emitted.
            if (PitchString != PitchString_DefaultValue)
                this.h["pitch"] = PitchString;
            // A nullable double compares by value: 0 is not null and is emitted.
            if (PitchNumber != PitchNumber_DefaultValue)
                this.h["pitch"] = PitchNumber;
            if (PlayDelay.IsDirty(highcharts))
                this.h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            // Default is the text 'x' with the quotes included; Time and TimeNumber both write
            // "time", and TimeNumber replaces Time if both are set.
            if (Time != Time_DefaultValue)
                this.h.Add("time", Time);
            if (TimeNumber != TimeNumber_DefaultValue)
                this.h["time"] = TimeNumber;
            if (Tremolo.IsDirty(highcharts))
                this.h.Add("tremolo", Tremolo.ToHashtable(highcharts));
            if (Volume.IsDirty(highcharts))
                this.h.Add("volume", Volume.ToHashtable(highcharts));
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    // A custom "pitch" or "time" key is skipped when a named setting already uses
                    // it.
                    if (!this.h.ContainsKey(key))
                        this.h.Add(key, this.CustomFields[key]);
                }
            }
            return this.h;

        }

        /// <summary>
        /// Empty string until ToHashtable has run.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return JsonConvert.SerializeObject(this.h);
            else
                return "";
        }

        /// <summary>
        /// Also builds the cached table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
