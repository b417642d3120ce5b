/*
 * Collects a track's mapping settings into one Hashtable keyed by camel-cased names. Nested
 * settings such as Frequency, Highpass, Lowpass and Pitch contribute their own tables only when
 * their IsDirty reports content. Plain values are written only when they differ from the defaults
 * captured in the constructor. Pitch and time each have alternative forms written in a fixed
 * order, and CustomFields are merged last without overriding typed keys. The table is built once
 * and cached in h; ToJSON serializes that cache, and IsDirty lets the enclosing track decide
 * whether to include "mapping".
 */
namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    
    
    public class WordcloudSeriesSonificationContextTracksMapping : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        /// <summary>
        /// Every default is stored twice, in the public property and its private _DefaultValue
        /// twin. The scalar twins are what ToHashtable compares against, so a scalar counts as set
        /// only when it differs from them. Nested objects share one instance with their twin but
        /// are judged by IsDirty instead.
        /// </summary>
        public WordcloudSeriesSonificationContextTracksMapping()
        {
            this.Frequency = this.Frequency_DefaultValue = new WordcloudSeriesSonificationContextTracksMappingFrequency();
            this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new WordcloudSeriesSonificationContextTracksMappingGapBetweenNotes();
            this.Highpass = this.Highpass_DefaultValue = new WordcloudSeriesSonificationContextTracksMappingHighpass();
            this.Lowpass = this.Lowpass_DefaultValue = new WordcloudSeriesSonificationContextTracksMappingLowpass();
            this.NoteDuration = this.NoteDuration_DefaultValue = new WordcloudSeriesSonificationContextTracksMappingNoteDuration();
            this.Pan = this.Pan_DefaultValue = new WordcloudSeriesSonificationContextTracksMappingPan();
            this.Pitch = this.Pitch_DefaultValue = new WordcloudSeriesSonificationContextTracksMappingPitch();
            // The default is the four-letter text "null", not a null reference. Assigning C# null
            // therefore counts as a change and writes a null pitch.
            this.PitchString = this.PitchString_DefaultValue = "null";
            this.PitchNumber = this.PitchNumber_DefaultValue = null;
            this.PlayDelay = this.PlayDelay_DefaultValue = new WordcloudSeriesSonificationContextTracksMappingPlayDelay();
            // The default text includes the single quotes, so assigning plain x without quotes
            // differs and is written as "time": "x".
            this.Time = this.Time_DefaultValue = "'x'";
            this.TimeNumber = this.TimeNumber_DefaultValue = null;
            this.Tremolo = this.Tremolo_DefaultValue = new WordcloudSeriesSonificationContextTracksMappingTremolo();
            this.Volume = this.Volume_DefaultValue = new WordcloudSeriesSonificationContextTracksMappingVolume();
            this.CustomFields = new System.Collections.Hashtable();;
        }
        
        public WordcloudSeriesSonificationContextTracksMappingFrequency Frequency { get; set; }
        
        private WordcloudSeriesSonificationContextTracksMappingFrequency Frequency_DefaultValue { get; set; }
        
        public WordcloudSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
        
        private WordcloudSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        
        public WordcloudSeriesSonificationContextTracksMappingHighpass Highpass { get; set; }
        
        private WordcloudSeriesSonificationContextTracksMappingHighpass Highpass_DefaultValue { get; set; }
        
        public WordcloudSeriesSonificationContextTracksMappingLowpass Lowpass { get; set; }
        
        private WordcloudSeriesSonificationContextTracksMappingLowpass Lowpass_DefaultValue { get; set; }
        
        public WordcloudSeriesSonificationContextTracksMappingNoteDuration NoteDuration { get; set; }
        
        private WordcloudSeriesSonificationContextTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        
        public WordcloudSeriesSonificationContextTracksMappingPan Pan { get; set; }
        
        private WordcloudSeriesSonificationContextTracksMappingPan Pan_DefaultValue { get; set; }
        
        public WordcloudSeriesSonificationContextTracksMappingPitch Pitch { get; set; }
        
        private WordcloudSeriesSonificationContextTracksMappingPitch Pitch_DefaultValue { get; set; }
        
        public string PitchString { get; set; }
        
        private string PitchString_DefaultValue { get; set; }
        
        /// <summary>
        /// (Read only) The current internally calculated frequency for the value.
        ///   Defaults to null.
        /// </summary>
        public double? PitchNumber { get; set; }
        
        private double? PitchNumber_DefaultValue { get; set; }
        
        public WordcloudSeriesSonificationContextTracksMappingPlayDelay PlayDelay { get; set; }
        
        private WordcloudSeriesSonificationContextTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        
        /// <summary>
        /// In the `data` context, which key is used as the time value.
        ///   Defaults to 'x'.
        /// </summary>
        public string Time { get; set; }
        
        private string Time_DefaultValue { get; set; }
        
        /// <summary>
        /// (Read only) The current internally calculated time value. If the track
        /// uses the `data` context, this is measuring the x axis.
        ///   Defaults to null.
        /// </summary>
        public double? TimeNumber { get; set; }
        
        private double? TimeNumber_DefaultValue { get; set; }
        
        public WordcloudSeriesSonificationContextTracksMappingTremolo Tremolo { get; set; }
        
        private WordcloudSeriesSonificationContextTracksMappingTremolo Tremolo_DefaultValue { get; set; }
        
        public WordcloudSeriesSonificationContextTracksMappingVolume Volume { get; set; }
        
        private WordcloudSeriesSonificationContextTracksMappingVolume Volume_DefaultValue { get; set; }
        
        public System.Collections.Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// Several properties share a JSON key. Pitch, PitchString and PitchNumber all write
        /// "pitch", and Time and TimeNumber both write "time". Within each group a later form
        /// replaces an earlier one.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returning the cache keeps nested tables stable when a parent calls IsDirty and then
            // ToHashtable. An empty result is recomputed each time, so a value set later still
            // takes effect until something has been emitted.
            if (this.h.Count > 0) 
            {
                return this.h;
            }
            
            // Each nested object is probed with IsDirty, which builds and caches its table, so the
            // ToHashtable call that follows returns that same table.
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
            
            // Pitch can use Add because "pitch" cannot be in h yet. The two forms below use the
            // indexer, since Add on an existing key throws ArgumentException.
            if (this.Pitch.IsDirty(highcharts)) 
            {
                this.h.Add("pitch", this.Pitch.ToHashtable(highcharts));
            }
            
            if (this.PitchString != this.PitchString_DefaultValue) 
            {
                this.h["pitch"] = this.PitchString;
            }
            
            // Example: Pitch has custom fields, PitchString is "y" and PitchNumber is 440; the
            // table ends with "pitch": 440, and the two earlier values are discarded.
            if (this.PitchNumber != this.PitchNumber_DefaultValue) 
            {
                this.h["pitch"] = this.PitchNumber;
            }
            
            if (this.PlayDelay.IsDirty(highcharts)) 
            {
                this.h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts));
            }
            
            // Time is the first writer of "time", so Add cannot collide here. TimeNumber below
            // must use the indexer to replace it; for example, Time = "y" with TimeNumber = 3
            // leaves "time": 3.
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
            
            // Custom keys only fill gaps: CustomFields["pitch"] is ignored whenever any pitch form
            // was written, but is used when all three are at their defaults.
            if ((this.CustomFields.Count > 0)) 
            {
                foreach (object key in this.CustomFields.Keys) 
                {
                    if (!this.h.ContainsKey(key)) 
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        /// <summary>
        /// Serializes only what a previous ToHashtable or IsDirty call cached; on a fresh instance
        /// it returns an empty string even if properties were set.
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
        /// Builds the table as a side effect and caches it when non-empty, so a parent that calls
        /// IsDirty and then ToHashtable gets the same object twice.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
