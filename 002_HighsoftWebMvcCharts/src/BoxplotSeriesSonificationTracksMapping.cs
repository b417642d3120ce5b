using System;
using System.Collections;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for mapping tracks to data values.
    /// </summary>
    public class BoxplotSeriesSonificationTracksMapping : BaseObject
    {
        /// <summary>
        /// Cache of the key/value table; once non-empty it is returned unchanged, including the
        /// results of nested objects.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        public BoxplotSeriesSonificationTracksMapping()
        {
            {
                Frequency = new BoxplotSeriesSonificationTracksMappingFrequency();
                Frequency_DefaultValue = Frequency;
            }
            {
                GapBetweenNotes = new BoxplotSeriesSonificationTracksMappingGapBetweenNotes();
                GapBetweenNotes_DefaultValue = GapBetweenNotes;
            }
            {
                Highpass = new BoxplotSeriesSonificationTracksMappingHighpass();
                Highpass_DefaultValue = Highpass;
            }
            {
                Lowpass = new BoxplotSeriesSonificationTracksMappingLowpass();
                Lowpass_DefaultValue = Lowpass;
            }
            {
                NoteDuration = new BoxplotSeriesSonificationTracksMappingNoteDuration();
                NoteDuration_DefaultValue = NoteDuration;
            }
            {
                Pan = new BoxplotSeriesSonificationTracksMappingPan();
                Pan_DefaultValue = Pan;
            }
            {
                Pitch = new BoxplotSeriesSonificationTracksMappingPitch();
                Pitch_DefaultValue = Pitch;
            }
            {
                // The default is the text "null", not a null reference; a null PitchString is
                // therefore written as a change.
                string local ="null";
                PitchString = local;
                PitchString_DefaultValue = local;
            }
            {
                double? local = null;
                PitchNumber = local;
                PitchNumber_DefaultValue = local;
            }
            {
                PlayDelay = new BoxplotSeriesSonificationTracksMappingPlayDelay();
                PlayDelay_DefaultValue = PlayDelay;
            }
            {
                // Time defaults to the text 'x' with its single quotes included; only a different
                // string is written.
                string local ="'x'";
                this.Time = local;
                Time_DefaultValue = local;
            }
            {
                double? local = null;
                TimeNumber = local;
                TimeNumber_DefaultValue = local;
            }
            {
                Tremolo = new BoxplotSeriesSonificationTracksMappingTremolo();
                Tremolo_DefaultValue = Tremolo;
            }
            {
                Volume = new BoxplotSeriesSonificationTracksMappingVolume();
                Volume_DefaultValue = Volume;
            }
            CustomFields = new Hashtable();
        }
        
        public BoxplotSeriesSonificationTracksMappingFrequency Frequency { get; set; }
        private BoxplotSeriesSonificationTracksMappingFrequency Frequency_DefaultValue { get; set; }
        
        public BoxplotSeriesSonificationTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private BoxplotSeriesSonificationTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        
        /// <summary>
        /// Configuration of for a highpass filter in a sonification track's mapping.
        /// </summary>
        public BoxplotSeriesSonificationTracksMappingHighpass Highpass { get; set; }
        private BoxplotSeriesSonificationTracksMappingHighpass Highpass_DefaultValue { get; set; }
        
        /// <summary>
        /// Configuration of for a lowpass filter in a sonification track's mapping.
        /// </summary>
        public BoxplotSeriesSonificationTracksMappingLowpass Lowpass { get; set; }
        private BoxplotSeriesSonificationTracksMappingLowpass Lowpass_DefaultValue { get; set; }
        
        /// <summary>
        /// Decides the duration of the actual note played to represent a value.
        /// </summary>
        public BoxplotSeriesSonificationTracksMappingNoteDuration NoteDuration { get; set; }
        private BoxplotSeriesSonificationTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        
        /// <summary>
        /// Configuration of panning position for a sonification track's mapping.
        /// </summary>
        public BoxplotSeriesSonificationTracksMappingPan Pan { get; set; }
        private BoxplotSeriesSonificationTracksMappingPan Pan_DefaultValue { get; set; }
        
        /// <summary>
        /// Configuration of pitch for a sonification track's mapping.
        /// </summary>
        public BoxplotSeriesSonificationTracksMappingPitch Pitch { get; set; }
        private BoxplotSeriesSonificationTracksMappingPitch Pitch_DefaultValue { get; set; }
        
        /// <summary>
        /// Value of pitch.
        /// </summary>
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }
        
        /// <summary>
        /// Value of pitch.
        /// </summary>
        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }
        
        /// <summary>
        /// Configuration of for a note's play delay in a sonification track's mapping.
        /// </summary>
        public BoxplotSeriesSonificationTracksMappingPlayDelay PlayDelay { get; set; }
        private BoxplotSeriesSonificationTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        
        /// <summary>
        /// This option decides the playback time for a point.
        /// Currently works as a playback delay (time since playback started) so looping over multiple series will require some work if that's preferable.
        /// </summary>
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }
        
        /// <summary>
        /// This option decides the playback time for a point.
        /// Currently works as a playback delay (time since playback started) so looping over multiple series will require some work if that's preferable.
        /// </summary>
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }
        
        /// <summary>
        /// Configuration of for tremolo in a sonification track's mapping.
        /// </summary>
        public BoxplotSeriesSonificationTracksMappingTremolo Tremolo { get; set; }
        private BoxplotSeriesSonificationTracksMappingTremolo Tremolo_DefaultValue { get; set; }
        
        /// <summary>
        /// Configuration of volume for a sonification track's mapping.
        /// </summary>
        public BoxplotSeriesSonificationTracksMappingVolume Volume { get; set; }
        private BoxplotSeriesSonificationTracksMappingVolume Volume_DefaultValue { get; set; }
        
        /// <summary>
        /// You may use this boundary to apply custom fields
        /// directly with Newtonsoft JSON serializer. 
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// This method constructs a Hashtable that
        /// represents the Highcharts object structure.
        /// </summary>
        /// <param name="highcharts">
        /// The Highcharts C# wrapper, necessary for internal configuration
        /// to properly render. 
        /// </param>
        /// <returns>
        /// A Hashtable with properties as keys.
        /// </returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }
            
            // Each nested object is asked IsDirty first, so empty groups never appear as empty
            // objects in the output.
            if (Frequency.IsDirty(highcharts)) {
            h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            
            if (GapBetweenNotes.IsDirty(highcharts)) {
            h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts));
            }
            
            if (Highpass.IsDirty(highcharts)) {
            h.Add("highpass", Highpass.ToHashtable(highcharts));
            }
            
            if (Lowpass.IsDirty(highcharts)) {
            h.Add("lowpass", Lowpass.ToHashtable(highcharts));
            }
            
            if (NoteDuration.IsDirty(highcharts)) {
            h.Add("noteDuration", NoteDuration.ToHashtable(highcharts));
            }
            
            if (Pan.IsDirty(highcharts)) {
            h.Add("pan", Pan.ToHashtable(highcharts));
            }
            
            // Pitch, PitchString and PitchNumber all write the key "pitch"; a later form replaces
            // an earlier one.
            if (Pitch.IsDirty(highcharts)) {
            h.Add("pitch", Pitch.ToHashtable(highcharts));
            }
            
            if (PitchString != PitchString_DefaultValue) {
            h["pitch"] = PitchString;
            }
            
            if (PitchNumber != PitchNumber_DefaultValue) {
            h["pitch"] = PitchNumber;
            }
            
            if (PlayDelay.IsDirty(highcharts)) {
            h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }
            
            // Time and TimeNumber both write the key "time"; TimeNumber replaces Time.
            if (this.Time != Time_DefaultValue) {
            h.Add("time", this.Time);
            }
            
            if (TimeNumber != TimeNumber_DefaultValue) {
            h["time"] = TimeNumber;
            }
            
            if (Tremolo.IsDirty(highcharts)) {
            h.Add("tremolo", Tremolo.ToHashtable(highcharts));
            }
            
            if (Volume.IsDirty(highcharts)) {
            h.Add("volume", Volume.ToHashtable(highcharts));
            }
            
            // Custom fields add only keys not already taken by typed options.
            if (CustomFields.Count > 0) {
                foreach (object key in CustomFields.Keys) {   
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            
            return h;
        }

        /// <summary>
        /// This method constructs a JSON string based on ToHashtable()
        /// which is later parsed and rendered in on the browser.
        /// </summary>
        /// <param name="highcharts">
        /// The Highcharts C# wrapper, necessary for internal configuration
        /// to properly render. 
        /// </param>
        /// <returns>
        /// A string that represents a JSON object
        /// </returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string unless ToHashtable has already filled the cache.
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// This method decides whether the Object is dirty or not.
        /// </summary>
        /// <param name="highcharts">
        /// The Highcharts C# wrapper, necessary for internal configuration
        /// to properly render. 
        /// </param>
        /// <returns>
        /// A boolean that decides whether the Object is dirty or not.
        /// </returns>
        internal override bool IsDirty(Highcharts highcharts) {
            // Dirty when any nested group, scalar option or custom field yields an entry; the
            // check fills the cache.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
