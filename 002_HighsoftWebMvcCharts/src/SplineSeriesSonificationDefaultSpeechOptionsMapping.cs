namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// Mapping between properties of the data (eg. provided by data module) and sonification parameters like pitch, volume, duration, panning, etc..
    /// </summary>
    public class SplineSeriesSonificationDefaultSpeechOptionsMapping : BaseObject
    {
        /// <summary>
        /// Cache of the built mapping; returned unchanged once it has entries.
        /// </summary>
        private Hashtable h = new Hashtable();
        private SplineSeriesSonificationDefaultSpeechOptionsMappingFrequency Frequency_DefaultValue { get; set; }
        private SplineSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        private SplineSeriesSonificationDefaultSpeechOptionsMappingHighpass Highpass_DefaultValue { get; set; }
        private SplineSeriesSonificationDefaultSpeechOptionsMappingLowpass Lowpass_DefaultValue { get; set; }
        private SplineSeriesSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        private SplineSeriesSonificationDefaultSpeechOptionsMappingPan Pan_DefaultValue { get; set; }
        private SplineSeriesSonificationDefaultSpeechOptionsMappingPitch Pitch_DefaultValue { get; set; }
        /// <summary>
        /// Pitch has three setters sharing one JSON key: an object, a string and a number.
        /// </summary>
        private string PitchString_DefaultValue { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }
        private SplineSeriesSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        private string Time_DefaultValue { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }
        private SplineSeriesSonificationDefaultSpeechOptionsMappingTremolo Tremolo_DefaultValue { get; set; }
        private SplineSeriesSonificationDefaultSpeechOptionsMappingVolume Volume_DefaultValue { get; set; }
        
        
        public SplineSeriesSonificationDefaultSpeechOptionsMapping()
        {
            this.Frequency = this.Frequency_DefaultValue = (new SplineSeriesSonificationDefaultSpeechOptionsMappingFrequency());
            this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = (new SplineSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes());
            this.Highpass = this.Highpass_DefaultValue = (new SplineSeriesSonificationDefaultSpeechOptionsMappingHighpass());
            this.Lowpass = this.Lowpass_DefaultValue = (new SplineSeriesSonificationDefaultSpeechOptionsMappingLowpass());
            this.NoteDuration = this.NoteDuration_DefaultValue = (new SplineSeriesSonificationDefaultSpeechOptionsMappingNoteDuration());
            this.Pan = this.Pan_DefaultValue = (new SplineSeriesSonificationDefaultSpeechOptionsMappingPan());
            this.Pitch = this.Pitch_DefaultValue = (new SplineSeriesSonificationDefaultSpeechOptionsMappingPitch());
            // The string default is the literal text "null", so only other text is emitted; a real
            // null differs and is emitted.
            this.PitchString = this.PitchString_DefaultValue = ("null");
            this.PitchNumber = this.PitchNumber_DefaultValue = (null);
            this.PlayDelay = this.PlayDelay_DefaultValue = (new SplineSeriesSonificationDefaultSpeechOptionsMappingPlayDelay());
            // The default Time is the quoted text 'x' including the quotes; setting x without
            // quotes counts as a change.
            this.Time = this.Time_DefaultValue = ("'x'");
            this.TimeNumber = this.TimeNumber_DefaultValue = (null);
            this.Tremolo = this.Tremolo_DefaultValue = (new SplineSeriesSonificationDefaultSpeechOptionsMappingTremolo());
            this.Volume = this.Volume_DefaultValue = (new SplineSeriesSonificationDefaultSpeechOptionsMappingVolume());
            this.CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// Frequency refers to the number of occurrences of a sound wave that passes a given point in space in a given amount of time. The frequency determines the pitch of a given sound.
        /// </summary>
        public SplineSeriesSonificationDefaultSpeechOptionsMappingFrequency Frequency { get; set; }
        
        /// <summary>
        /// The delay in milliseconds between each note in continous sonification.. Can be overridden per instrument.
        /// </summary>
        public SplineSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        
        /// <summary>
        /// Permits the sound to be high-pass filtered so that higher frequencies are cut off and the frequencies below the cutoff are able to pass with an increasing damping effect as they depart from the cutoff.
        /// </summary>
        public SplineSeriesSonificationDefaultSpeechOptionsMappingHighpass Highpass { get; set; }
        
        /// <summary>
        /// Permits the sound to be low-pass filtered so that frequencies below the filter's cutoff pass through and higher frequencies are damped based on how far they are from the cutoff.
        /// </summary>
        public SplineSeriesSonificationDefaultSpeechOptionsMappingLowpass Lowpass { get; set; }
        
        /// <summary>
        /// The duration of the note. The duration defines how long a note should be played. It is defined as a number (will ultimately be a multiple of the <pre>cursor.seekTime</pre> option), or a string, which is interpreted as a multiple of the distance between two points (usually the <pre>prop</pre> being sonified).
        /// </summary>
        public SplineSeriesSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration { get; set; }
        
        /// <summary>
        /// Panning refers to the apparent location, or alternation between sound speakers in the stereo field.
        /// </summary>
        public SplineSeriesSonificationDefaultSpeechOptionsMappingPan Pan { get; set; }
        
        /// <summary>
        /// Map this option to pitch (music semitone). The suitable range for pitch is between two octaves below middle C (C2) and two octaves above middle C.
        /// </summary>
        public SplineSeriesSonificationDefaultSpeechOptionsMappingPitch Pitch { get; set; }
        
        /// <summary>
        /// Exponent of the pitch wave form. Range 0.05 to 3; higher values yield a slightly sharper pitch curve.
        /// </summary>
        public string PitchString { get; set; }
        
        /// <summary>
        /// Exponent of the pitch wave form. Range 0.05 to 3; higher values yield a slightly sharper pitch curve.
        /// </summary>
        public double? PitchNumber { get; set; }
        
        /// <summary>
        /// The time between an event and playback. May be useful for dynamically adjusting the timing of sound events, allowing events to &quot;wait&quot; until another task is complete.
        /// </summary>
        public SplineSeriesSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay { get; set; }
        
        /// <summary>
        /// The time between sound events, as a multiple of the <code>cursor.seekTime</code> option.
        /// </summary>
        public string Time { get; set; }
        
        /// <summary>
        /// The time between sound events, as a multiple of the <code>cursor.seekTime</code> option.
        /// </summary>
        public double? TimeNumber { get; set; }
        
        /// <summary>
        /// Tremolo is a musical effect that makes the sound appear to waver in loudness and also sometimes in pitch.
        /// </summary>
        public SplineSeriesSonificationDefaultSpeechOptionsMappingTremolo Tremolo { get; set; }
        
        /// <summary>
        /// Volume is the relative loudness of the sonification.
        /// </summary>
        public SplineSeriesSonificationDefaultSpeechOptionsMappingVolume Volume { get; set; }
        
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // Each child section is added only when it produced entries.
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            
            if (GapBetweenNotes.IsDirty(highcharts))
            {
                h.Add("gapBetweenNotes", this.GapBetweenNotes.ToHashtable(highcharts));
            }
            
            if (Highpass.IsDirty(highcharts))
            {
                h.Add("highpass", this.Highpass.ToHashtable(highcharts));
            }
            
            if (Lowpass.IsDirty(highcharts))
            {
                h.Add("lowpass", this.Lowpass.ToHashtable(highcharts));
            }
            
            if (NoteDuration.IsDirty(highcharts))
            {
                h.Add("noteDuration", this.NoteDuration.ToHashtable(highcharts));
            }
            
            if (Pan.IsDirty(highcharts))
            {
                h.Add("pan", this.Pan.ToHashtable(highcharts));
            }
            
            // Pitch, PitchString and PitchNumber all write "pitch"; a later form replaces an
            // earlier one.
            if (Pitch.IsDirty(highcharts))
            {
                h.Add("pitch", this.Pitch.ToHashtable(highcharts));
            }
            
            // Compared by value to the text "null"; assigning any other string replaces the
            // object's "pitch" if the object was also dirty.
            if (PitchString != PitchString_DefaultValue)
            {
                h["pitch"] = this.PitchString;
            }
            
            double? pitchNumberDefaultVal = this.PitchNumber_DefaultValue;
            double? pitchNumberVal = this.PitchNumber;
            // Null default: any number, including 0, counts as set and writes "pitch".
            if ((!(
                (pitchNumberDefaultVal.GetValueOrDefault() == pitchNumberVal.GetValueOrDefault()) 
                && (pitchNumberDefaultVal.HasValue == pitchNumberVal.HasValue))))
            {
                h["pitch"] = this.PitchNumber;
            }
            
            if (PlayDelay.IsDirty(highcharts))
            {
                h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts));
            }
            
            // Time and TimeNumber share the key "time"; if both are set, TimeNumber replaces Time.
            if (Time != Time_DefaultValue)
            {
                h.Add("time", this.Time);
            }
            
            double? timeNumberDefaultVal = this.TimeNumber_DefaultValue;
            double? timeNumberVal = this.TimeNumber;
            // A set TimeNumber of 0 differs from the null default and is emitted.
            if ((!(
                (timeNumberDefaultVal.GetValueOrDefault() == timeNumberVal.GetValueOrDefault()) 
                && (timeNumberDefaultVal.HasValue == timeNumberVal.HasValue))))
            {
                h["time"] = this.TimeNumber;
            }
            
            if (Tremolo.IsDirty(highcharts))
            {
                h.Add("tremolo", this.Tremolo.ToHashtable(highcharts));
            }
            
            if (Volume.IsDirty(highcharts))
            {
                h.Add("volume", this.Volume.ToHashtable(highcharts));
            }
            
            // Custom keys already used by a typed setting, such as "pitch", are skipped.
            if (CustomFields.Count > 0)
            {
                foreach(var key in CustomFields.Keys)
                {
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
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Building the table here caches it, so call only after all settings are final.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
