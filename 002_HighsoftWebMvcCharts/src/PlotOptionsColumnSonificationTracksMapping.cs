using Newtonsoft.Json;
using System;
using System.Collections;
using System.CodeDom.Compiler;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Holds the per-point sound mapping for a column series track. Each option starts equal to its
    /// default, and only options that differ from it reach the output table.
    /// </summary>
    public class PlotOptionsColumnSonificationTracksMapping : BaseObject
    {
        
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Constructor
        /// </summary>
        public PlotOptionsColumnSonificationTracksMapping()
        {
            // Each nested option object is also stored as its own default. Nested objects are
            // emitted by asking them whether they are dirty, not by comparing references.
            this.Frequency = this.Frequency_DefaultValue = new PlotOptionsColumnSonificationTracksMappingFrequency();
            this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new PlotOptionsColumnSonificationTracksMappingGapBetweenNotes();
            this.Highpass = this.Highpass_DefaultValue = new PlotOptionsColumnSonificationTracksMappingHighpass();
            this.Lowpass = this.Lowpass_DefaultValue = new PlotOptionsColumnSonificationTracksMappingLowpass();
            this.NoteDuration = this.NoteDuration_DefaultValue = new PlotOptionsColumnSonificationTracksMappingNoteDuration();
            this.Pan = this.Pan_DefaultValue = new PlotOptionsColumnSonificationTracksMappingPan();
            this.Pitch = this.Pitch_DefaultValue = new PlotOptionsColumnSonificationTracksMappingPitch();
            {
               // The text "null" is used as the unset marker for PitchString, so a string holding
               // the word null is treated as not set and is left out.
               var valueDefault = "null"; 
               this.PitchString = this.PitchString_DefaultValue = valueDefault;
               double? numberDefault = null; 
               this.PitchNumber = this.PitchNumber_DefaultValue = numberDefault;
               this.PlayDelay = this.PlayDelay_DefaultValue = new PlotOptionsColumnSonificationTracksMappingPlayDelay();
               // The assignment chain also rebinds valueDefault. Time and its default both become
               // "'x'", and a Time equal to that text is never emitted.
               this.Time = this.Time_DefaultValue = valueDefault = "'x'"; 
               // numberDefault is still null here, so TimeNumber is emitted for any value other
               // than null.
               this.TimeNumber = this.TimeNumber_DefaultValue = numberDefault;
               this.Tremolo = this.Tremolo_DefaultValue = new PlotOptionsColumnSonificationTracksMappingTremolo();
               this.Volume = this.Volume_DefaultValue = new PlotOptionsColumnSonificationTracksMappingVolume();
               // CustomFields starts empty, so only entries added by the caller appear in the
               // output.
               this.CustomFields = new Hashtable(); 
            }
        }
        
        /// <summary>
        /// (Highcharts, Highmaps, Highstock, Gantt Supported only)
        /// Frequency may be the most important function to set up a mapping in most cases. This is the function for converting a data value into the corresponding frequency. This should be provided as an array with two or more points. The first value is the data value (in Y) coordinates, the second is the frequency in Hz.
        /// </summary>
        public PlotOptionsColumnSonificationTracksMappingFrequency Frequency { get ; set; }
        /// <summary>
        /// The default attribute value, see the setter for details.
        /// </summary>
        private PlotOptionsColumnSonificationTracksMappingFrequency Frequency_DefaultValue 
        {
            get; set;
        }
        
        
        /// <summary>
        /// (Highcharts, Highmaps, Highstock, Gantt Supported only)
        /// The gap between notes in a sonification track, in milliseconds. If a number is set, it applies to all points. If set as a function, it gives (point, prevPoint) as parameters, and expects a number returned.
        /// </summary>
        public PlotOptionsColumnSonificationTracksMappingGapBetweenNotes GapBetweenNotes { get ; set; }
        /// <summary>
        /// The default attribute value, see the setter for details.
        /// </summary>
        private PlotOptionsColumnSonificationTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue 
        {
            get; set;
        }
        
        
        /// <summary>
        /// (Highcharts, Highmaps, Highstock, Gantt Supported only)
        /// Highpass filter applied to the point.
        /// </summary>
        public PlotOptionsColumnSonificationTracksMappingHighpass Highpass { get ; set; }
        /// <summary>
        /// The default attribute value, see the setter for details.
        /// </summary>
        private PlotOptionsColumnSonificationTracksMappingHighpass Highpass_DefaultValue 
        {
            get; set;
        }
        
        
        /// <summary>
        /// (Highcharts, Highmaps, Highstock, Gantt Supported only)
        /// Lowpass filter applied to the point.
        /// </summary>
        public PlotOptionsColumnSonificationTracksMappingLowpass Lowpass { get ; set; }
        /// <summary>
        /// The default attribute value, see the setter for details.
        /// </summary>
        private PlotOptionsColumnSonificationTracksMappingLowpass Lowpass_DefaultValue 
        {
            get; set;
        }
        
        
        /// <summary>
        /// (Highcharts, Highmaps, Highstock, Gantt Supported only)
        /// The duration of the played notes. If a number is set, it applies to all points. If set as a function, it gives point as parameter, and expects a number returned.
        /// </summary>
        public PlotOptionsColumnSonificationTracksMappingNoteDuration NoteDuration { get ; set; }
        /// <summary>
        /// The default attribute value, see the setter for details.
        /// </summary>
        private PlotOptionsColumnSonificationTracksMappingNoteDuration NoteDuration_DefaultValue 
        {
            get; set;
        }
        
        
        /// <summary>
        /// (Highcharts, Highmaps, Highstock, Gantt Supported only)
        /// Panning applied to the point, from -1 to 1, where -1 is full left and 1 is full right. Defined as a function resolving to a number, or an object containing a mapFunction, mapTo, max, min and within options.
        /// </summary>
        public PlotOptionsColumnSonificationTracksMappingPan Pan { get ; set; }
        /// <summary>
        /// The default attribute value, see the setter for details.
        /// </summary>
        private PlotOptionsColumnSonificationTracksMappingPan Pan_DefaultValue 
        {
            get; set;
        }
        
        
        /// <summary>
        /// (Highcharts, Highmaps, Highstock, Gantt Supported only)
        /// Unmapped pitch in the sonification track. Unmapped pitches overrides the general pitch mapping. If set to a number, it defines the value of all points in the track. You can also specify another mapping definition, and the value will be mapped onto the general pitch mapping before being used in the track.
        /// </summary>
        public PlotOptionsColumnSonificationTracksMappingPitch Pitch { get ; set; }
        /// <summary>
        /// The default attribute value, see the setter for details.
        /// </summary>
        private PlotOptionsColumnSonificationTracksMappingPitch Pitch_DefaultValue 
        {
            get; set;
        }
        
        
        /// <summary>
        /// (Highcharts, Highmaps, Highstock, Gantt Supported only)
        /// Unmapped pitch in the sonification track. Unmapped pitches overrides the general pitch mapping. If set to a number, it defines the value of all points in the track. You can also specify another mapping definition, and the value will be mapped onto the general pitch mapping before being used in the track.
        /// </summary>
        public string PitchString { get ; set; }
        /// <summary>
        /// The default attribute value, see the setter for details.
        /// </summary>
        private string PitchString_DefaultValue 
        {
            get; set;
        }
        
        
        /// <summary>
        /// (Highcharts, Highmaps, Highstock, Gantt Supported only)
        /// Unmapped pitch in the sonification track. Unmapped pitches overrides the general pitch mapping. If set to a number, it defines the value of all points in the track. You can also specify another mapping definition, and the value will be mapped onto the general pitch mapping before being used in the track.
        /// </summary>
        public Double? PitchNumber { get ; set; }
        /// <summary>
        /// The default attribute value, see the setter for details.
        /// </summary>
        private Double? PitchNumber_DefaultValue 
        {
            get; set;
        }
        
        
        /// <summary>
        /// (Highcharts, Highmaps, Highstock, Gantt Supported only)
        /// The number of milliseconds to delay each note within the track. If set to a number, it is given in milliseconds to all points alike. If set to a string, it is given relative to a time specified in the root playOptions. Providing a function gives (pointOffset, point, point) as parameters, and expects a number of milliseconds.
        /// </summary>
        public PlotOptionsColumnSonificationTracksMappingPlayDelay PlayDelay { get ; set; }
        /// <summary>
        /// The default attribute value, see the setter for details.
        /// </summary>
        private PlotOptionsColumnSonificationTracksMappingPlayDelay PlayDelay_DefaultValue 
        {
            get; set;
        }
        
        
        /// <summary>
        /// (Highcharts, Highmaps, Highstock, Gantt Supported only)
        /// The displayed time of a note, for functions that display messages when the point plays. If set to a number, it is given in milliseconds relative to the beginning of the chart. If a string, the value is given relative to a time is specified in the root playOptions. Providing a function gives (pointOffset, point, point) as parameters, and expects a number of milliseconds.
        /// </summary>
        public string Time { get ; set; }
        /// <summary>
        /// The default attribute value, see the setter for details.
        /// </summary>
        private string Time_DefaultValue 
        {
            get; set;
        }
        
        
        /// <summary>
        /// (Highcharts, Highmaps, Highstock, Gantt Supported only)
        /// The displayed time of a note, for functions that display messages when the point plays. If set to a number, it is given in milliseconds relative to the beginning of the chart. If a string, the value is given relative to a time is specified in the root playOptions. Providing a function gives (pointOffset, point, point) as parameters, and expects a number of milliseconds.
        /// </summary>
        public Double? TimeNumber { get ; set; }
        /// <summary>
        /// The default attribute value, see the setter for details.
        /// </summary>
        private Double? TimeNumber_DefaultValue 
        {
            get; set;
        }
        
        
        /// <summary>
        /// (Highcharts, Highmaps, Highstock, Gantt Supported only)
        /// Tremolo filter applied to the point. This is a form of fast amplitude modulation, warbling the sound.
        /// </summary>
        public PlotOptionsColumnSonificationTracksMappingTremolo Tremolo { get ; set; }
        /// <summary>
        /// The default attribute value, see the setter for details.
        /// </summary>
        private PlotOptionsColumnSonificationTracksMappingTremolo Tremolo_DefaultValue 
        {
            get; set;
        }
        
        
        /// <summary>
        /// (Highcharts, Highmaps, Highstock, Gantt Supported only)
        /// Volume applied to the point, where 0 is silent and 1 is max volume. Defined as a function resolving to a number, or an object containing a mapFunction, mapTo, max, min and within options.
        /// </summary>
        public PlotOptionsColumnSonificationTracksMappingVolume Volume { get ; set; }
        /// <summary>
        /// The default attribute value, see the setter for details.
        /// </summary>
        private PlotOptionsColumnSonificationTracksMappingVolume Volume_DefaultValue 
        {
            get; set;
        }
        
        
        /// <summary>
        /// Map of custom fields.
        /// </summary>
        public Hashtable CustomFields { get ; set; }
        
        /// <summary>
        /// Gets the hashtable representation of the js object
        /// </summary>
        /// <param name="highcharts">highcharts object path for formatting</param>
        /// <returns>
        /// A hashtable representation of the js object
        /// </returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The built table is cached in h. After the first call with any content, later changes
            // to properties are not reflected, and the same instance is returned to every caller.
            if (h.Count > 0)
            {
                return h;
            }
            // IsDirty builds and caches the child's table, so the ToHashtable call that follows
            // returns that same cached instance.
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
                // The keys "pitch" and "time" can each be written by up to three members; a later
                // member replaces an earlier one.
                h.Add("pitch", this.Pitch.ToHashtable(highcharts));
            }
            // This comparison is by string value. PitchString "c4" against the default "null" adds
            // "pitch" as the text "c4".
            if (PitchString != PitchString_DefaultValue)
            {
                h["pitch"] = this.PitchString;
            }
            // Nullable comparison. For example, 3.0 against the default null emits pitch 3.
            // Setting it back to null omits it.
            if (PitchNumber != PitchNumber_DefaultValue)
            {
                h["pitch"] = this.PitchNumber;
            }
            if (this.PlayDelay.IsDirty(highcharts))
            {
                h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts));
            }
            if (Time != Time_DefaultValue)
            {
                h.Add("time", this.Time);
            }
            if (TimeNumber != TimeNumber_DefaultValue)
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
            // Custom fields fill only keys not already produced. A custom "pitch" is ignored when
            // a typed pitch member was emitted.
            if (CustomFields.Count > 0)
            {
                foreach (var item in CustomFields.Keys)
                {
                    {
                        if (!h.ContainsKey(item))
                        {
                            h.Add(item, CustomFields[item]);
                        }
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Gets the JSON representation of the js object
        /// </summary>
        /// <param name="highcharts">highcharts object path for formatting</param>
        /// <returns>
        /// A JSON representation of the js object
        /// </returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Reads only the cached table. Unless ToHashtable or IsDirty ran first, this returns
            // an empty string even when options are set.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        /// <summary>
        /// Determines whether the specified object is dirty i.e. has one or more changed attributes
        /// </summary>
        /// <param name="highcharts">highcharts object path for formatting</param>
        /// <returns>
        ///   <c>true</c> if the specified object has one or more changed attributes; otherwise, <c>false</c>.
        /// </returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Being dirty means at least one key was produced, including custom fields. As a side
            // effect, this fills the cache.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
