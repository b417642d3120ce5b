namespace Highsoft.Web.Mvc.Charts
{
    using System;
    using System.Collections;



    
    /// <summary>
    /// Holds the speech mapping options and emits only those that differ from the defaults set in
    /// the constructor, as a hashtable for JSON output.
    /// </summary>
    public class NetworkgraphSeriesSonificationDefaultSpeechOptionsMapping: BaseObject
    {
        /// <summary>
        /// Cache of the emitted options: once filled, ToHashtable returns it unchanged, so later
        /// property edits are not reflected.
        /// </summary>
        Hashtable h = new Hashtable();


        
        public NetworkgraphSeriesSonificationDefaultSpeechOptionsMapping()
        {

            // Each default is the same instance as the live value, so the nested objects are
            // compared through IsDirty rather than by reference.
            Frequency = Frequency_DefaultValue = new NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingNoteDuration();
            Pan = Pan_DefaultValue = new NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingPan();
            Pitch = Pitch_DefaultValue = new NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingPitch();
            // The default is the four-character text "null", not a null reference, so setting
            // PitchString to null counts as a change and is emitted.
            PitchString = PitchString_DefaultValue = "null";
            PitchNumber = PitchNumber_DefaultValue = null;

            PlayDelay = PlayDelay_DefaultValue = new NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingPlayDelay();
            // The default includes the single quotes, so a plain x differs from it and is emitted.
            Time = Time_DefaultValue = "'x'";
            TimeNumber = TimeNumber_DefaultValue = null;

            Tremolo = Tremolo_DefaultValue = new NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingTremolo();
            Volume = Volume_DefaultValue = new NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingVolume();
            CustomFields = new Hashtable();
        }

/// <summary>
/// <p>Maps to the frequency of the instrument.</p>
/// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "frequency", Justification = "Appropriate identifier, used for style settings.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1056:UriPropertiesShouldNotBeStrings")]
        public NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingFrequency Frequency { get; set; }
        private NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingFrequency Frequency_DefaultValue { get; set; }

/// <summary>
/// <p>Time in milliseconds between the notes within a single speech chain.</p>
/// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "gapBetweenNotes", Justification = "Appropriate identifier, used for style settings.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1056:UriPropertiesShouldNotBeStrings")]
        public NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

/// <summary>
/// <p>A highpass filter to apply to the audio. Use the <code>frequency</code> and/or
/// <code>resonance</code> values to define the filter.</p>
/// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "highpass", Justification = "Appropriate identifier, used for style settings.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1056:UriPropertiesShouldNotBeStrings")]
        public NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingHighpass Highpass { get; set; }
        private NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingHighpass Highpass_DefaultValue { get; set; }

/// <summary>
/// <p>A lowpass filter to apply to the audio. Use the <code>frequency</code> and/or
/// <code>resonance</code> values to define the filter.</p>
/// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "lowpass", Justification = "Appropriate identifier, used for style settings.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1056:UriPropertiesShouldNotBeStrings")]
        public NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingLowpass Lowpass { get; set; }
        private NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingLowpass Lowpass_DefaultValue { get; set; }

/// <summary>
/// <p>Time in milliseconds each note should last, at maximum. Note that notes may
/// be clipped if overlapping with following notes.</p>
/// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "noteDuration", Justification = "Appropriate identifier, used for style settings.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1056:UriPropertiesShouldNotBeStrings")]
        public NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration { get; set; }
        private NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }

/// <summary>
/// <p>Maps to the horizontal panning of the instrument. Ranges from -1 (left) to
/// 1 (right).</p>
/// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "pan", Justification = "Appropriate identifier, used for style settings.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1056:UriPropertiesShouldNotBeStrings")]
        public NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingPan Pan { get; set; }
        private NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingPan Pan_DefaultValue { get; set; }

/// <summary>
/// <p>Maps a data point dimension to a pitch/octave. Notes will become higher in
/// pitch as the values increase. Does not work in combination with a
/// <code>frequency</code> mapping as that property then already controls the pitch.</p>
/// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "pitch", Justification = "Appropriate identifier, used for style settings.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1056:UriPropertiesShouldNotBeStrings")]
        public NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingPitch Pitch { get; set; }
        private NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingPitch Pitch_DefaultValue { get; set; }
        
        /// <summary>
        /// <p>Maps a data point dimension to a pitch/octave. Notes will become higher in
        /// pitch as the values increase. Does not work in combination with a
        /// <code>frequency</code> mapping as that property then already controls the pitch.</p>
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "pitch", Justification = "Appropriate identifier, used for style settings.")]
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }
        
        /// <summary>
        /// <p>Maps a data point dimension to a pitch/octave. Notes will become higher in
        /// pitch as the values increase. Does not work in combination with a
        /// <code>frequency</code> mapping as that property then already controls the pitch.</p>
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "pitch", Justification = "Appropriate identifier, used for style settings.")]
        public Nullable<double> PitchNumber { get; set; }
        private Nullable<double> PitchNumber_DefaultValue { get; set; }

/// <summary>
/// <p>The play delay, in milliseconds, between sonification of the chart and each
/// points. Useful when adding a delay (intro) between a description and the
/// chart.</p>
/// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "playDelay", Justification = "Appropriate identifier, used for style settings.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1056:UriPropertiesShouldNotBeStrings")]
        public NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay { get; set; }
        private NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        
        /// <summary>
        /// <p>Define the time span of the chart, in milliseconds, when sonifying. A value
        /// of "flat" maintains a constant time span, regardless of number of points
        /// in the data series. Any number indicates a constant duration.</p>
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "time", Justification = "Appropriate identifier, used for style settings.")]
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }
        
        /// <summary>
        /// <p>Define the time span of the chart, in milliseconds, when sonifying. A value
        /// of "flat" maintains a constant time span, regardless of number of points
        /// in the data series. Any number indicates a constant duration.</p>
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "time", Justification = "Appropriate identifier, used for style settings.")]
        public Nullable<double> TimeNumber { get; set; }
        private Nullable<double> TimeNumber_DefaultValue { get; set; }

/// <summary>
/// <p>A tremolo, or a rapid change in amplitude, to apply to the audio, in
/// combination with a data point value.</p>
/// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "tremolo", Justification = "Appropriate identifier, used for style settings.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1056:UriPropertiesShouldNotBeStrings")]
        public NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingTremolo Tremolo { get; set; }
        private NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingTremolo Tremolo_DefaultValue { get; set; }

/// <summary>
/// <p>Maps to the volume of the instrument. Ranges from 0 to 1.</p>
/// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "volume", Justification = "Appropriate identifier, used for style settings.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1056:UriPropertiesShouldNotBeStrings")]
        public NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingVolume Volume { get; set; }
        private NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingVolume Volume_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Builds the output once: the first call with any changed option fills h, and every later
        /// call returns that same table.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty table is rebuilt on each call, so an object with nothing changed is
            // re-examined every time.
            if (h.Count > 0)
            {
                return h;
            }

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

            // Pitch, PitchString and PitchNumber all write the key "pitch"; a later one replaces
            // an earlier one.
            if (Pitch.IsDirty(highcharts))
            {
                h.Add("pitch", Pitch.ToHashtable(highcharts));
            }
                    
            if (PitchString != PitchString_DefaultValue)
            {
                h["pitch"] = PitchString;
            }

            if (PitchNumber != PitchNumber_DefaultValue)
            {
                h["pitch"] = PitchNumber;
            }
            
            if (PlayDelay.IsDirty(highcharts))
            {
                h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }


            // Time and TimeNumber share the key "time"; TimeNumber replaces Time.
            if (Time != Time_DefaultValue)
            {
                h.Add("time", Time);
            }
                    
            if (TimeNumber != TimeNumber_DefaultValue)
            {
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

            // Custom fields are added last and never override a key already emitted, so a custom
            // "pan" is dropped when Pan itself is changed.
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

        /// <summary>
        /// Serializes only the cached table, so ToHashtable or IsDirty must run first or the result
        /// is an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Builds and caches the table as a side effect, so calling it fixes the output from that
        /// point on.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        } 
    } 
} 
