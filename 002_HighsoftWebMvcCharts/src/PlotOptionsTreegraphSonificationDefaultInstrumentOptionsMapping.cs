using System.Collections;
using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Define the musical mapping of graph concepts to audible concepts.
    /// </summary>
    public class PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMapping : BaseObject
    {
        
        Hashtable h = new Hashtable();
        
        public PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMapping(){
            this.Frequency = this.Frequency_DefaultValue = new PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingFrequency();
            this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingGapBetweenNotes();
            this.Highpass = this.Highpass_DefaultValue = new PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingHighpass();
            this.Lowpass = this.Lowpass_DefaultValue = new PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingLowpass();
            this.NoteDuration = this.NoteDuration_DefaultValue = new PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingNoteDuration();
            this.Pan = this.Pan_DefaultValue = new PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingPan();
            this.Pitch = this.Pitch_DefaultValue = new PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingPitch();
            string memberPitchString = "null";
            // Pitch, PitchString and PitchNumber all write the "pitch" key; a later form replaces
            // an earlier one.
            this.PitchString = this.PitchString_DefaultValue = "null";
            this.PitchString = memberPitchString;
            System.Nullable<double> memberPitchNumber = default(System.Nullable<double>);
            this.PitchNumber_DefaultValue = memberPitchNumber;
            this.PitchNumber = memberPitchNumber;
            this.PlayDelay = this.PlayDelay_DefaultValue = new PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingPlayDelay();
            string memberTime = "'x'";
            // Time's default is the string 'x' with its quotes, so only a different string, or
            // null, is written.
            this.Time = this.Time_DefaultValue = "'x'";
            this.Time = memberTime;
            System.Nullable<double> memberTimeNumber = default(System.Nullable<double>);
            // Time and TimeNumber share the "time" key; TimeNumber replaces Time if both are set.
            this.TimeNumber_DefaultValue = memberTimeNumber;
            this.TimeNumber = memberTimeNumber;
            this.Tremolo = this.Tremolo_DefaultValue = new PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingTremolo();
            this.Volume = this.Volume_DefaultValue = new PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingVolume();
            this.CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// Mapping function for the frequency/pitch of each point. Implicitly, this also sets the range for
        /// the mapping. If no custom range is set, then the pitches range from 130.8 Hz (C4) to 523.25 Hz (C6)
        /// by default. Can be either a string representing a point property, or a JavaScript function taking
        /// a point as parameter and returning a numeric value in the unit determined in
        /// `mappingFunctionParameter.
        /// </summary>
        public PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingFrequency Frequency { get; set; }
        
        private PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingFrequency Frequency_DefaultValue { get; set; }
        
        /// <summary>
        /// Mapping function for the duration of individual point's sound, relative to the time of the closest
        /// upcoming point.
        /// </summary>
        public PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        
        private PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        
        public PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingHighpass Highpass { get; set; }
        
        private PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingHighpass Highpass_DefaultValue { get; set; }
        
        public PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingLowpass Lowpass { get; set; }
        
        private PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingLowpass Lowpass_DefaultValue { get; set; }
        
        /// <summary>
        /// Mapping function for the duration of individual point's sound, relative to the time of the closest
        /// upcoming point.
        /// </summary>
        public PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration { get; set; }
        
        private PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        
        /// <summary>
        /// Mapping function for the stereo pan value of each point's sound. Can be either `undefined` (to
        /// disable) or a string representing a point property, or a JavaScript function taking a point as
        /// parameter and returning a numeric value in the unit determined in `mappingFunctionParameter.
        /// </summary>
        public PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingPan Pan { get; set; }
        
        private PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingPan Pan_DefaultValue { get; set; }
        
        /// <summary>
        /// Mapping function for the frequency/pitch of each point. Implicitly, this also sets the range for
        /// the mapping. If no custom range is set, then the pitches range from 130.8 Hz (C4) to 523.25 Hz (C6)
        /// by default. Can be either a string representing a point property, or a JavaScript function taking
        /// a point as parameter and returning a numeric value in the unit determined in
        /// `mappingFunctionParameter.
        /// </summary>
        public PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingPitch Pitch { get; set; }
        
        private PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingPitch Pitch_DefaultValue { get; set; }
        
        /// <summary>
        /// Mapping function for the frequency/pitch of each point. Implicitly, this also sets the range for
        /// the mapping. If no custom range is set, then the pitches range from 130.8 Hz (C4) to 523.25 Hz (C6)
        /// by default. Can be either a string representing a point property, or a JavaScript function taking
        /// a point as parameter and returning a numeric value in the unit determined in
        /// `mappingFunctionParameter.
        /// </summary>
        /// <remarks>
        /// Expects JavaScript code as string. Only use if you know what you are doing.
        /// </remarks>
        public string PitchString { get; set; }
        
        private string PitchString_DefaultValue { get; set; }
        
        /// <summary>
        /// Mapping function for the frequency/pitch of each point. Implicitly, this also sets the range for
        /// the mapping. If no custom range is set, then the pitches range from 130.8 Hz (C4) to 523.25 Hz (C6)
        /// by default. Can be either a string representing a point property, or a JavaScript function taking
        /// a point as parameter and returning a numeric value in the unit determined in
        /// `mappingFunctionParameter.
        /// </summary>
        public System.Nullable<double> PitchNumber { get; set; }
        
        private System.Nullable<double> PitchNumber_DefaultValue { get; set; }
        
        /// <summary>
        /// Mapping function for the delay between the start of each point's sound, relative to the start of
        /// previous point's sound.
        /// </summary>
        public PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay { get; set; }
        
        private PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        
        /// <summary>
        /// Mapping function for each point's time value. Can be either a string representing a point property,
        /// or a JavaScript function taking a point as parameter and returning a numeric value in the unit
        /// determined in `mappingFunctionParameter`.
        /// </summary>
        /// <remarks>
        /// Expects JavaScript code as string. Only use if you know what you are doing.
        /// </remarks>
        public string Time { get; set; }
        
        private string Time_DefaultValue { get; set; }
        
        /// <summary>
        /// Mapping function for each point's time value. Can be either a string representing a point property,
        /// or a JavaScript function taking a point as parameter and returning a numeric value in the unit
        /// determined in `mappingFunctionParameter`.
        /// </summary>
        public System.Nullable<double> TimeNumber { get; set; }
        
        private System.Nullable<double> TimeNumber_DefaultValue { get; set; }
        
        /// <summary>
        /// Mapping function for the tremolo oscillation intensity.
        /// </summary>
        public PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingTremolo Tremolo { get; set; }
        
        private PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingTremolo Tremolo_DefaultValue { get; set; }
        
        /// <summary>
        /// Mapping function for the volume of each point's sound. Can be either `undefined` (to disable) or
        /// a string representing a point property, or a JavaScript function taking a point as parameter and
        /// returning a numeric value in the unit determined in `mappingFunctionParameter.
        /// </summary>
        public PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingVolume Volume { get; set; }
        
        private PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingVolume Volume_DefaultValue { get; set; }
        
        public Hashtable CustomFields { get; set; }
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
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
                h.Add("pitch", this.Pitch.ToHashtable(highcharts));
            }
            
            // The default is the text "null", so this entry appears only when the caller assigns
            // some other string, or null.
            if (this.PitchString != PitchString_DefaultValue)
            {
                h["pitch"] = this.PitchString;
            }
            
            if (this.PitchNumber != PitchNumber_DefaultValue)
            {
                // PitchNumber is a nullable double; any number, zero included, differs from the
                // null default.
                h["pitch"] = this.PitchNumber;
            }
            
            if (this.PlayDelay.IsDirty(highcharts))
            {
                h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts));
            }
            
            if (this.Time != Time_DefaultValue)
            {
                // Time passes through as a raw string; its content is sent without any check here.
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
                foreach (object key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        // Custom fields cannot replace frequency, pitch, time or the other named
                        // keys added above.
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
            // This builds and caches the table; a parent that calls IsDirty followed by
            // ToHashtable gets the same instance.
            return this.ToHashtable(highcharts).Count > 0;
        }
        
    }
}
