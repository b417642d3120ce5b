using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Define how each speech source is mapped to speech.
    /// </summary>
    public class OrganizationSeriesSonificationDefaultSpeechOptionsMapping : BaseObject
    {
        /// <summary>
        /// Holds the built table. Once it is non-empty, it is reused and later property changes are
        /// ignored.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Instantiates a new <code>OrganizationSeriesSonificationDefaultSpeechOptionsMapping<code> instance.
        /// </summary>
        public OrganizationSeriesSonificationDefaultSpeechOptionsMapping()
        {
            // Nested mapping objects start as the same instances as their defaults. Their changes
            // are found through IsDirty.
            Frequency = Frequency_DefaultValue = new OrganizationSeriesSonificationDefaultSpeechOptionsMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new OrganizationSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new OrganizationSeriesSonificationDefaultSpeechOptionsMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new OrganizationSeriesSonificationDefaultSpeechOptionsMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new OrganizationSeriesSonificationDefaultSpeechOptionsMappingNoteDuration();
            Pan = Pan_DefaultValue = new OrganizationSeriesSonificationDefaultSpeechOptionsMappingPan();
            Pitch = Pitch_DefaultValue = new OrganizationSeriesSonificationDefaultSpeechOptionsMappingPitch();
            // PitchString starts as the literal four-character text "null", not a null reference,
            // so a C# null counts as a change.
            string pitchString = "null";
            PitchString = pitchString;
            PitchString_DefaultValue = "null";
            double? pitchNumber = null;
            PitchNumber = pitchNumber;
            PitchNumber_DefaultValue = null;
            PlayDelay = PlayDelay_DefaultValue = new OrganizationSeriesSonificationDefaultSpeechOptionsMappingPlayDelay();
            // Time starts as the text 'x' including the quotes. Only a different string is
            // written.
            string time = "'x'";
            Time = time;
            Time_DefaultValue = "'x'";
            double? timeNumber = null;
            TimeNumber = timeNumber;
            TimeNumber_DefaultValue = null;
            Tremolo = Tremolo_DefaultValue = new OrganizationSeriesSonificationDefaultSpeechOptionsMappingTremolo();
            Volume = Volume_DefaultValue = new OrganizationSeriesSonificationDefaultSpeechOptionsMappingVolume();
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Control how the note frequency is mapped to a data value.
        /// </summary>
        public OrganizationSeriesSonificationDefaultSpeechOptionsMappingFrequency Frequency { get; set; }

        private OrganizationSeriesSonificationDefaultSpeechOptionsMappingFrequency Frequency_DefaultValue { get; set; }

        /// <summary>
        /// Controls how the gap between notes (silent moments between notes) is mapped to a data value. The gap will only take effect when the prop specified is either x (for the X axis instruments), or high or low (for yAxis instruments with range values).
        /// </summary>
        public OrganizationSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }

        private OrganizationSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

        /// <summary>
        /// Sets a high pass filter to relevant instruments. The filters are swept following the configured mapping.
        /// </summary>
        public OrganizationSeriesSonificationDefaultSpeechOptionsMappingHighpass Highpass { get; set; }

        private OrganizationSeriesSonificationDefaultSpeechOptionsMappingHighpass Highpass_DefaultValue { get; set; }

        /// <summary>
        /// Sets a low pass filter to relevant instruments. The filters are swept following the configured mapping.
        /// </summary>
        public OrganizationSeriesSonificationDefaultSpeechOptionsMappingLowpass Lowpass { get; set; }

        private OrganizationSeriesSonificationDefaultSpeechOptionsMappingLowpass Lowpass_DefaultValue { get; set; }

        /// <summary>
        /// Controls how the note duration is mapped to a data value.
        /// </summary>
        public OrganizationSeriesSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration { get; set; }

        private OrganizationSeriesSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }

        /// <summary>
        /// Control how the stereo panning is mapped to a data value.
        /// </summary>
        public OrganizationSeriesSonificationDefaultSpeechOptionsMappingPan Pan { get; set; }

        private OrganizationSeriesSonificationDefaultSpeechOptionsMappingPan Pan_DefaultValue { get; set; }

        /// <summary>
        /// Control how the pitch or frequency is mapped to a data value. The default pitch mapping is C2 (65.41 Hz) to C6 (1046.50 Hz).
        /// </summary>
        public OrganizationSeriesSonificationDefaultSpeechOptionsMappingPitch Pitch { get; set; }

        private OrganizationSeriesSonificationDefaultSpeechOptionsMappingPitch Pitch_DefaultValue { get; set; }

        /// <summary>
        /// A fixed value to map to the note pitch, or the name of a property for dynamic mapping.
        /// </summary>
        public string PitchString { get; set; }

        private string PitchString_DefaultValue { get; set; }

        /// <summary>
        /// A fixed value to map to the note pitch, or the name of a property for dynamic mapping.
        /// </summary>
        public double? PitchNumber { get; set; }

        private double? PitchNumber_DefaultValue { get; set; }

        /// <summary>
        /// Controls how the relative delay is mapped to a data value. A play delay of 1 means that the note will be triggered rightaway, while a play delay of 0.5 will start the note in the middle of the duration of the note. The playDelay is measured relative to the total duration of the instruments internal envelope, so for an instrument with a long release the \"1\" does not correspond to the point in time where the sound is no longer audible, but the point in time where the note has been released and release envelope begins. To change the overall duration of notes, see &lt;a href=\"#sonification.instruments.mapping.noteDuration\"&gt;instruments.mapping.noteDuration&lt;/a&gt;.
        /// </summary>
        public OrganizationSeriesSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay { get; set; }

        private OrganizationSeriesSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }

        /// <summary>
        /// A fixed value to map to the note time, or the name of a property for dynamic mapping. If the X axis is a category axis, the time will be mapped using the category axis point index by default. To override this behaviour, set \"time\" to the number of ms since the first category to play this point.\nTime is relative with regards to when the series sonification starts. When sonifying multiple instruments parts simultaneously, the time would likely be the sum of the relative positions for each series.
        /// </summary>
        public string Time { get; set; }

        private string Time_DefaultValue { get; set; }

        /// <summary>
        /// A fixed value to map to the note time, or the name of a property for dynamic mapping. If the X axis is a category axis, the time will be mapped using the category axis point index by default. To override this behaviour, set \"time\" to the number of ms since the first category to play this point.\nTime is relative with regards to when the series sonification starts. When sonifying multiple instruments parts simultaneously, the time would likely be the sum of the relative positions for each series.
        /// </summary>
        public double? TimeNumber { get; set; }

        private double? TimeNumber_DefaultValue { get; set; }

        /// <summary>
        /// Control how the list of points are mapped to the tremolo effect.
        /// </summary>
        public OrganizationSeriesSonificationDefaultSpeechOptionsMappingTremolo Tremolo { get; set; }

        private OrganizationSeriesSonificationDefaultSpeechOptionsMappingTremolo Tremolo_DefaultValue { get; set; }

        /// <summary>
        /// Controls how the volume of the notes is mapped to a data value. From 0 (silence) to 1 (100% volume). Note that extreme peak values may easily be clipped resulting in distorted sound. This is less noticeable with more voices playing at the same time. With a single instrument playing, playing notes with maximum volume, it may be wise to define the volume mapping to stay between 0 and 0.7 or similar.
        /// </summary>
        public OrganizationSeriesSonificationDefaultSpeechOptionsMappingVolume Volume { get; set; }

        private OrganizationSeriesSonificationDefaultSpeechOptionsMappingVolume Volume_DefaultValue { get; set; }

        /// <summary>
        /// Available for chaning the properties when they are absent from the library.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Pitch, PitchString and PitchNumber all write the key "pitch". Time and TimeNumber both
        /// write the key "time".
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A table that is already filled is returned without checking the nested objects
            // again.
            if (h.Count > 0)
            {
                return h;
            }

            // IsDirty fills each child's cache, so the ToHashtable call that follows reuses the
            // same table.
            if (Frequency.IsDirty(highcharts)) { h.Add("frequency", Frequency.ToHashtable(highcharts)); }
            if (GapBetweenNotes.IsDirty(highcharts)) { h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts)); }
            if (Highpass.IsDirty(highcharts)) { h.Add("highpass", Highpass.ToHashtable(highcharts)); }
            if (Lowpass.IsDirty(highcharts)) { h.Add("lowpass", Lowpass.ToHashtable(highcharts)); }
            if (NoteDuration.IsDirty(highcharts)) { h.Add("noteDuration", NoteDuration.ToHashtable(highcharts)); }
            if (Pan.IsDirty(highcharts)) { h.Add("pan", Pan.ToHashtable(highcharts)); }
            if (Pitch.IsDirty(highcharts)) { h.Add("pitch", Pitch.ToHashtable(highcharts)); }
            if (PitchString != PitchString_DefaultValue) { h["pitch"] = PitchString; }
            if (PitchNumber != PitchNumber_DefaultValue) { h["pitch"] = PitchNumber; }
            if (PlayDelay.IsDirty(highcharts)) { h.Add("playDelay", PlayDelay.ToHashtable(highcharts)); }
            if (Time != Time_DefaultValue) { h.Add("time", Time); }
            if (TimeNumber != TimeNumber_DefaultValue) { h["time"] = TimeNumber; }
            if (Tremolo.IsDirty(highcharts)) { h.Add("tremolo", Tremolo.ToHashtable(highcharts)); }
            if (Volume.IsDirty(highcharts)) { h.Add("volume", Volume.ToHashtable(highcharts)); }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Custom fields are skipped for any key already written, including "pitch" and
                    // "time".
                    if(!h.ContainsKey(key)) 
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Gives an empty string until ToHashtable has filled the table.
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Builds and caches the table, including all nested tables, as a side effect.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
