namespace Highsoft.Web.Mvc.Charts
{
    using System.Linq.Expressions;
    using System.Web;
    using System.Collections;
    using System.Dynamic;
    using Newtonsoft.Json;

    /// <summary>A mapping object to define how data has to be mapped to the different audio parameters. For each of the supported parameters, an object can be passed where the prop property is a path inside the data option, and additional options can be provided to map the prop to the parameter. For example, consider a series with time expressed as time of day by the Date.UTC function and the open value of each point mapped to the pitch parameter of the audio file:.</summary>

    public class PictorialSeriesSonificationContextTracksMapping : BaseObject
    {
        /// <summary>
        /// Holds the output built by the first ToHashtable call that adds anything. Later calls
        /// return this same table, so property changes made after that call do not appear.
        /// </summary>
        private Hashtable h = new Hashtable(); 
        /// <summary>
        /// Each sub-object default is the same instance as its property. A sub-object counts as
        /// changed when its own ToHashtable returns entries, not when the reference differs.
        /// </summary>
        public PictorialSeriesSonificationContextTracksMapping()
        {
            this.Frequency = Frequency_DefaultValue = new PictorialSeriesSonificationContextTracksMappingFrequency();
            this.GapBetweenNotes = GapBetweenNotes_DefaultValue = new PictorialSeriesSonificationContextTracksMappingGapBetweenNotes();
            this.Highpass = Highpass_DefaultValue = new PictorialSeriesSonificationContextTracksMappingHighpass();
            this.Lowpass = Lowpass_DefaultValue = new PictorialSeriesSonificationContextTracksMappingLowpass();
            this.NoteDuration = NoteDuration_DefaultValue = new PictorialSeriesSonificationContextTracksMappingNoteDuration();
            this.Pan = Pan_DefaultValue = new PictorialSeriesSonificationContextTracksMappingPan();
            this.Pitch = Pitch_DefaultValue = new PictorialSeriesSonificationContextTracksMappingPitch();
            // The default here is the four-letter text "null", not a null reference. PitchString
            // is emitted only when it differs from that text, and a null reference also differs.
            this.PitchString = PitchString_DefaultValue = "null";
            this.PitchNumber = PitchNumber_DefaultValue = null;
            this.PlayDelay = PlayDelay_DefaultValue = new PictorialSeriesSonificationContextTracksMappingPlayDelay();
            // The default is the quoted text 'x', with the quotes. Only a different string causes
            // a "time" entry to be written.
            this.Time = Time_DefaultValue = "'x'";
            // PitchNumber and TimeNumber default to null, so any assigned number, including 0, is
            // emitted.
            this.TimeNumber = TimeNumber_DefaultValue = null;
            this.Tremolo = Tremolo_DefaultValue = new PictorialSeriesSonificationContextTracksMappingTremolo();
            this.Volume = Volume_DefaultValue = new PictorialSeriesSonificationContextTracksMappingVolume();
            CustomFields = new Hashtable();
        }
    
        /// <summary>Maps the frequency of the generated oscillator, given an OhlcPoint value.</summary>
    
        public PictorialSeriesSonificationContextTracksMappingFrequency Frequency { get; set; }
        private PictorialSeriesSonificationContextTracksMappingFrequency Frequency_DefaultValue { get; set; }

        /// <summary>Maps the gap between played notes, given an OhlcPoint value. This setting affects  the rhythm which the notes are played. The gap is measured in milliseconds.</summary>
    
        public PictorialSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private PictorialSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

        /// <summary>Maps the point to the highpass filter of the audio file.</summary>
    
        public PictorialSeriesSonificationContextTracksMappingHighpass Highpass { get; set; }
        private PictorialSeriesSonificationContextTracksMappingHighpass Highpass_DefaultValue { get; set; }

        /// <summary>Maps the point to the lowpass filter of the audio file.</summary>
    
        public PictorialSeriesSonificationContextTracksMappingLowpass Lowpass { get; set; }
        private PictorialSeriesSonificationContextTracksMappingLowpass Lowpass_DefaultValue { get; set; }

        /// <summary>Defines how the duration of each played note is computed. The duration is measured in seconds.</summary>
    
        public PictorialSeriesSonificationContextTracksMappingNoteDuration NoteDuration { get; set; }
        private PictorialSeriesSonificationContextTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }

        /// <summary>Maps the point to the stereo position of the file, where -1 is the far left position and 1 is the far right one.</summary>
    
        public PictorialSeriesSonificationContextTracksMappingPan Pan { get; set; }
        private PictorialSeriesSonificationContextTracksMappingPan Pan_DefaultValue { get; set; }

        /// <summary>Maps the pitch of the played note to the unique data property defined by the prop property. The data property is either a number on the file scale, where 0 is the lower limit of the scale.</summary>
    
        public PictorialSeriesSonificationContextTracksMappingPitch Pitch { get; set; }
        private PictorialSeriesSonificationContextTracksMappingPitch Pitch_DefaultValue { get; set; }
		/// <summary>Maps the pitch of the played note to the unique data property defined by the prop property. The data property is either a number on the file scale, where 0 is the lower limit of the scale. If this value is not null, it will override the Pitch property.</summary>
		public string PitchString { get; set; }
		private string PitchString_DefaultValue { get; set; }
		/// <summary>Maps the pitch of the played note to the unique data property defined by the prop property. The data property is either a number on the file scale, where 0 is the lower limit of the scale. If this value is not null, it will override the Pitch property.</summary>
		public double? PitchNumber { get; set; }
		private double? PitchNumber_DefaultValue { get; set; }
		
    
        public PictorialSeriesSonificationContextTracksMappingPlayDelay PlayDelay { get; set; }
        private PictorialSeriesSonificationContextTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }
/// <summary>Maps the time position of the point to the time position of the audio file. The time is measured in milliseconds, where 0 plays the audio file from the start.</summary>
		public string Time { get; set; }
		private string Time_DefaultValue { get; set; }
		/// <summary>Maps the time position of the point to the time position of the audio file. The time is measured in milliseconds, where 0 plays the audio file from the start. If this value is not null, it will override the Time property.</summary>
		public double? TimeNumber { get; set; }
		private double? TimeNumber_DefaultValue { get; set; }
		
    
        public PictorialSeriesSonificationContextTracksMappingTremolo Tremolo { get; set; }
        private PictorialSeriesSonificationContextTracksMappingTremolo Tremolo_DefaultValue { get; set; }
    
        public PictorialSeriesSonificationContextTracksMappingVolume Volume { get; set; }
        private PictorialSeriesSonificationContextTracksMappingVolume Volume_DefaultValue { get; set; }

        /// <summary>
        /// These entries are added after the named options and never replace a key already written,
        /// so a named option wins over a custom field with the same key.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Builds a table holding only the options that changed from their defaults. Nested objects
        /// are added as their own tables, and only when they report changes.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returns the cached table if it holds entries. An empty table is rebuilt on every
            // call.
            if (h.Count > 0)
            {
                return h;
            }
    		if (this.Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            if (this.GapBetweenNotes.IsDirty(highcharts))
            {
                h.Add("gapBetweenNotes", this.GapBetweenNotes.ToHashtable(highcharts));
            }
            if (this.Highpass.IsDirty(highcharts))
            {
                h.Add("highpass", this.Highpass.ToHashtable(highcharts));
            }
            if (this.Lowpass.IsDirty(highcharts))
            {
                h.Add("lowpass", this.Lowpass.ToHashtable(highcharts));
            }
            if (this.NoteDuration.IsDirty(highcharts))
            {
                h.Add("noteDuration", this.NoteDuration.ToHashtable(highcharts));
            }
            if (this.Pan.IsDirty(highcharts))
            {
                h.Add("pan", this.Pan.ToHashtable(highcharts));
            }
            if (this.Pitch.IsDirty(highcharts))
            {
                // Pitch, PitchString and PitchNumber all write the same "pitch" key.
                h.Add("pitch", this.Pitch.ToHashtable(highcharts));
            }
            if (this.PitchString != PitchString_DefaultValue)
            {
                h["pitch"] = this.PitchString;
            }
			if (this.PitchNumber != PitchNumber_DefaultValue)
            {
                h["pitch"] = this.PitchNumber;
            }
			if (this.PlayDelay.IsDirty(highcharts))
            {
                h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts));
            }
			// Time and TimeNumber both write the same "time" key.
			if (this.Time != Time_DefaultValue)
            {
                h.Add("time", this.Time);
            }
			if (this.TimeNumber != TimeNumber_DefaultValue)
            {
                h["time"] = this.TimeNumber;
            }
			if (this.Tremolo.IsDirty(highcharts))
            {
                h.Add("tremolo", this.Tremolo.ToHashtable(highcharts));
            }
			if (this.Volume.IsDirty(highcharts))
            {
                h.Add("volume", this.Volume.ToHashtable(highcharts));
            }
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

        /// <summary>
        /// Serializes only the table that ToHashtable has already built. ToHashtable must run
        /// first, or the result is an empty string rather than "{}".
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Calling this fills the cache as a side effect, so a later ToHashtable returns that same
        /// table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
