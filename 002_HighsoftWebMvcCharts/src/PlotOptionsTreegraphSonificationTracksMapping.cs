using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// A set of mappings describing how to play the notes based on the points in the series.
    /// </summary>
    public class PlotOptionsTreegraphSonificationTracksMapping : BaseObject
    {
        
        /// <summary>
        /// Cache of emitted settings. After the first non-empty build, later changes to this
        /// mapping or its children are ignored.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// The frequency of the oscillator in Hertz (cycles per second).
        /// </summary>
        public PlotOptionsTreegraphSonificationTracksMappingFrequency Frequency { get; set; }
        private PlotOptionsTreegraphSonificationTracksMappingFrequency Frequency_DefaultValue { get; set; }
        /// <summary>
        /// Available for the pluck percussion instrument. Represents the time between separate
        /// notes.
        /// </summary>
        public PlotOptionsTreegraphSonificationTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private PlotOptionsTreegraphSonificationTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        /// <summary>
        /// The highpass filter applies to the timbre of the sound and removes the lows (cuts
        /// off frequencies above a certain position). Higher positions cuts off less of the
        /// high sounds and more of the low sounds.
        /// </summary>
        public PlotOptionsTreegraphSonificationTracksMappingHighpass Highpass { get; set; }
        private PlotOptionsTreegraphSonificationTracksMappingHighpass Highpass_DefaultValue { get; set; }
        /// <summary>
        /// The lowpass filter applies to the timbre of the sound and removes the highs (cuts
        /// off frequencies below a certain position). Lower positions cut off more of the high
        /// sounds and less of the low sounds.
        /// </summary>
        public PlotOptionsTreegraphSonificationTracksMappingLowpass Lowpass { get; set; }
        private PlotOptionsTreegraphSonificationTracksMappingLowpass Lowpass_DefaultValue { get; set; }
        /// <summary>
        /// How long a note should play.
        /// </summary>
        public PlotOptionsTreegraphSonificationTracksMappingNoteDuration NoteDuration { get; set; }
        private PlotOptionsTreegraphSonificationTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        /// <summary>
        /// The stereo panning of the oscillator. -1 is fully to the left, 1 is fully to the
        /// right.
        /// </summary>
        public PlotOptionsTreegraphSonificationTracksMappingPan Pan { get; set; }
        private PlotOptionsTreegraphSonificationTracksMappingPan Pan_DefaultValue { get; set; }
        /// <summary>
        /// How to map data point values to a note pitches along an octave. "c2" means a two-octave
        /// set of all musical notes starting from MIDI note number 36, which is C in the second
        /// octave. "c4" would be starting from middle C. "pentatonic" and "chromatic" are special
        /// values that refer to a set of 12 musical notes.
        /// </summary>
        public PlotOptionsTreegraphSonificationTracksMappingPitch Pitch { get; set; }
        private PlotOptionsTreegraphSonificationTracksMappingPitch Pitch_DefaultValue { get; set; }
        /// <summary>
        /// How to map data point values to a note pitches along an octave. "c2" means a two-octave
        /// set of all musical notes starting from MIDI note number 36, which is C in the second
        /// octave. "c4" would be starting from middle C. "pentatonic" and "chromatic" are special
        /// values that refer to a set of 12 musical notes.
        /// </summary>
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }
        /// <summary>
        /// How to map data point values to a note pitches along an octave. "c2" means a two-octave
        /// set of all musical notes starting from MIDI note number 36, which is C in the second
        /// octave. "c4" would be starting from middle C. "pentatonic" and "chromatic" are special
        /// values that refer to a set of 12 musical notes.
        /// </summary>
        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }
        /// <summary>
        /// Available for the pluck percussion instrument.
        /// </summary>
        public PlotOptionsTreegraphSonificationTracksMappingPlayDelay PlayDelay { get; set; }
        private PlotOptionsTreegraphSonificationTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        /// <summary>
        /// When to play a note. Timing can either be linear across the chart, logarithmic (to
        /// slow down as x-axis values become more sparse), or mapped directly to the time value
        /// of a datetime x-axis.
        /// </summary>
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }
        /// <summary>
        /// When to play a note. Timing can either be linear across the chart, logarithmic (to
        /// slow down as x-axis values become more sparse), or mapped directly to the time value
        /// of a datetime x-axis.
        /// </summary>
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }
        /// <summary>
        /// The tremolo effect is a sinusoidal amplitude modulation.
        /// </summary>
        public PlotOptionsTreegraphSonificationTracksMappingTremolo Tremolo { get; set; }
        private PlotOptionsTreegraphSonificationTracksMappingTremolo Tremolo_DefaultValue { get; set; }
        /// <summary>
        /// The volume of the oscillator, ranging from 0 to 1.
        /// </summary>
        public PlotOptionsTreegraphSonificationTracksMappingVolume Volume { get; set; }
        private PlotOptionsTreegraphSonificationTracksMappingVolume Volume_DefaultValue { get; set; }
        /// <summary>
        /// CustomFields is used to print out properties that have not been added to this class yet.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// Creates a new instance of the PlotOptionsTreegraphSonificationTracksMapping class with defaults.
        /// </summary>
        public PlotOptionsTreegraphSonificationTracksMapping()
        {
            this.Frequency = this.Frequency_DefaultValue = new PlotOptionsTreegraphSonificationTracksMappingFrequency();
            this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new PlotOptionsTreegraphSonificationTracksMappingGapBetweenNotes();
            this.Highpass = this.Highpass_DefaultValue = new PlotOptionsTreegraphSonificationTracksMappingHighpass();
            this.Lowpass = this.Lowpass_DefaultValue = new PlotOptionsTreegraphSonificationTracksMappingLowpass();
            this.NoteDuration = this.NoteDuration_DefaultValue = new PlotOptionsTreegraphSonificationTracksMappingNoteDuration();
            this.Pan = this.Pan_DefaultValue = new PlotOptionsTreegraphSonificationTracksMappingPan();
            // Pitch, PitchString and PitchNumber are three typed forms of the one "pitch" key.
            this.Pitch = this.Pitch_DefaultValue = new PlotOptionsTreegraphSonificationTracksMappingPitch();
            // The default is the text "null", not a null reference, so assigning C# null is
            // treated as a change.
            this.PitchString = this.PitchString_DefaultValue = "null";
            this.PitchNumber = this.PitchNumber_DefaultValue = null;
            this.PlayDelay = this.PlayDelay_DefaultValue = new PlotOptionsTreegraphSonificationTracksMappingPlayDelay();
            // The default includes the single quotes, three characters in all. A plain "x" differs
            // from it and is emitted.
            this.Time = this.Time_DefaultValue = "'x'";
            this.TimeNumber = this.TimeNumber_DefaultValue = null;
            this.Tremolo = this.Tremolo_DefaultValue = new PlotOptionsTreegraphSonificationTracksMappingTremolo();
            this.Volume = this.Volume_DefaultValue = new PlotOptionsTreegraphSonificationTracksMappingVolume();
            this.CustomFields = new Hashtable();            
        }
        
        /// <summary>
        /// Child mappings are emitted only when their own IsDirty is true. Replacing a child with a
        /// fresh default instance still emits nothing.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if(this.h.Count > 0)
            {
                return this.h;
            }
            
            if(this.Frequency.IsDirty(highcharts))
            {
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));    
            }
            if(this.GapBetweenNotes.IsDirty(highcharts))
            {
                this.h.Add("gapBetweenNotes", this.GapBetweenNotes.ToHashtable(highcharts));    
            }
            if(this.Highpass.IsDirty(highcharts))
            {
                this.h.Add("highpass", this.Highpass.ToHashtable(highcharts));    
            }
            if(this.Lowpass.IsDirty(highcharts))
            {
                this.h.Add("lowpass", this.Lowpass.ToHashtable(highcharts));    
            }
            if(this.NoteDuration.IsDirty(highcharts))
            {
                this.h.Add("noteDuration", this.NoteDuration.ToHashtable(highcharts));    
            }
            if(this.Pan.IsDirty(highcharts))
            {
                this.h.Add("pan", this.Pan.ToHashtable(highcharts));    
            }
            // Pitch, PitchString and PitchNumber all add under "pitch". If more than one is
            // non-default, a later form replaces an earlier one.
            if(this.Pitch.IsDirty(highcharts))
            {
                this.h.Add("pitch", this.Pitch.ToHashtable(highcharts));    
            }
            if(this.PitchString != this.PitchString_DefaultValue)
            {
                this.h["pitch"] = this.PitchString;    
            }
            if(this.PitchNumber != this.PitchNumber_DefaultValue)
            {
                this.h["pitch"] = this.PitchNumber;    
            }
            if(this.PlayDelay.IsDirty(highcharts))
            {
                this.h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts));    
            }
            // Time and TimeNumber share the key "time". If both are non-default, TimeNumber
            // replaces Time.
            if(this.Time != this.Time_DefaultValue)
            {
                this.h.Add("time", this.Time);    
            }
            if(this.TimeNumber != this.TimeNumber_DefaultValue)
            {
                this.h["time"] = this.TimeNumber;    
            }
            if(this.Tremolo.IsDirty(highcharts))
            {
                this.h.Add("tremolo", this.Tremolo.ToHashtable(highcharts));    
            }
            if(this.Volume.IsDirty(highcharts))
            {
                this.h.Add("volume", this.Volume.ToHashtable(highcharts));    
            }
            // Custom fields cannot override a key already produced above.
            if(this.CustomFields.Count > 0)
            {
                foreach(var key in this.CustomFields.Keys)
                {
                    if(!this.h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);                    
                    }
                }            
            }
            return this.h;
        }
        /// <summary>
        /// Serializes the cache as it stands and does not build it. The result is "" until
        /// ToHashtable or IsDirty has run.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        
        /// <summary>
        /// Has the side effect of building and, if non-empty, caching the table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
