using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Holds the mapping options of one funnel sonification context track. Only values that differ
    /// from their constructor defaults, plus custom fields, reach the serialized output.
    /// </summary>
    public class FunnelSeriesSonificationContextTracksMapping : BaseObject 
    {
        /// <summary>
        /// This caches the output of ToHashtable. Once it holds any entry, later calls return it
        /// unchanged, so edits made after the first call are not picked up.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        /// <summary>
        /// The default fields hold the same instances or values as the public properties. A later
        /// comparison therefore tells whether a caller has replaced or changed anything.
        /// </summary>
        public FunnelSeriesSonificationContextTracksMapping()
        {
            Frequency_DefaultValue = Frequency = new FunnelSeriesSonificationContextTracksMappingFrequency();
            GapBetweenNotes_DefaultValue = GapBetweenNotes = new FunnelSeriesSonificationContextTracksMappingGapBetweenNotes();
            Highpass_DefaultValue = Highpass = new FunnelSeriesSonificationContextTracksMappingHighpass();
            Lowpass_DefaultValue = Lowpass = new FunnelSeriesSonificationContextTracksMappingLowpass();
            NoteDuration_DefaultValue = NoteDuration = new FunnelSeriesSonificationContextTracksMappingNoteDuration();
            Pan_DefaultValue = Pan = new FunnelSeriesSonificationContextTracksMappingPan();
            Pitch_DefaultValue = Pitch = new FunnelSeriesSonificationContextTracksMappingPitch();
            // The default is the four-character text "null", not a null reference. Assigning null
            // makes the two differ, so a "pitch" entry holding null is written.
            PitchString_DefaultValue = PitchString = "null";
            PitchNumber_DefaultValue = PitchNumber = null;
            PlayDelay_DefaultValue = PlayDelay = new FunnelSeriesSonificationContextTracksMappingPlayDelay();
            // The default is the text 'x' including its single quotes. String inequality compares
            // by value, so only different text counts as a change.
            Time_DefaultValue = Time = "\'x\'";
            TimeNumber_DefaultValue = TimeNumber = null;
            Tremolo_DefaultValue = Tremolo = new FunnelSeriesSonificationContextTracksMappingTremolo();
            Volume_DefaultValue = Volume = new FunnelSeriesSonificationContextTracksMappingVolume();
            
            CustomFields = new System.Collections.Hashtable();
        }
        
        // Gets or sets the frequency of a note within a sonification context track.
        public FunnelSeriesSonificationContextTracksMappingFrequency Frequency { get; set; }
        private FunnelSeriesSonificationContextTracksMappingFrequency Frequency_DefaultValue { get; set; }
        
        // Gets or sets the gap between notes within a track.
        public FunnelSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private FunnelSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        
        // Gets or sets the highpass of a note within a sonification context track. Can be an object defining the timing behavior and/or a data property to map to.
        public FunnelSeriesSonificationContextTracksMappingHighpass Highpass { get; set; }
        private FunnelSeriesSonificationContextTracksMappingHighpass Highpass_DefaultValue { get; set; }
        
        // Gets or sets the lowpass of a note within a sonification context track. Can be an object defining the timing behavior and/or a data property to map to.
        public FunnelSeriesSonificationContextTracksMappingLowpass Lowpass { get; set; }
        private FunnelSeriesSonificationContextTracksMappingLowpass Lowpass_DefaultValue { get; set; }
        
        // Gets or sets the note duration of a note within a sonification context track. Can be either an object defining the note duration behavior by value or mapping to another data property, or a number in milliseconds.
        public FunnelSeriesSonificationContextTracksMappingNoteDuration NoteDuration { get; set; }
        private FunnelSeriesSonificationContextTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        
        // Gets or sets the panning of a note within a sonification context track.
        public FunnelSeriesSonificationContextTracksMappingPan Pan { get; set; }
        private FunnelSeriesSonificationContextTracksMappingPan Pan_DefaultValue { get; set; }
        
        // Gets or sets the pitch to play notes at. Corresponds to the rate for the sample being played. Pitch can either be specified via a value within a musical scale (e.g. C2 represents 65.41Hz), or a number directly indicating the rate at which to play the sample. Thus, to halve the rate (i.e. representing a full octave change going down), specify 0.5 here.
        public FunnelSeriesSonificationContextTracksMappingPitch Pitch { get; set; }
        private FunnelSeriesSonificationContextTracksMappingPitch Pitch_DefaultValue { get; set; }
        
        // Gets or sets the pitch to play notes at. Corresponds to the rate for the sample being played. Pitch can either be specified via a value within a musical scale (e.g. C2 represents 65.41Hz), or a number directly indicating the rate at which to play the sample. Thus, to halve the rate (i.e. representing a full octave change going down), specify 0.5 here.
        public String PitchString { get; set; }
        private String PitchString_DefaultValue { get; set; }
        
        // Gets or sets the pitch to play notes at. Corresponds to the rate for the sample being played. Pitch can either be specified via a value within a musical scale (e.g. C2 represents 65.41Hz), or a number directly indicating the rate at which to play the sample. Thus, to halve the rate (i.e. representing a full octave change going down), specify 0.5 here.
        public Nullable<double> PitchNumber { get; set; }
        private Nullable<double> PitchNumber_DefaultValue { get; set; }
        
        // Gets or sets the play delay of a note within a sonification context track. Can be either an object defining the play delay behavior by value or mapping to another data property, or a number in milliseconds.
        public FunnelSeriesSonificationContextTracksMappingPlayDelay PlayDelay { get; set; }
        private FunnelSeriesSonificationContextTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        
        // Gets or sets a fixed time that each note should play for. Can be a number indicating the time in milliseconds, or a string representing how many times to repeat the note (e.g. '1t' for once, '2t' for twice, etc.)
        public String Time { get; set; }
        private String Time_DefaultValue { get; set; }
        
        // Gets or sets a fixed time that each note should play for. Can be a number indicating the time in milliseconds, or a string representing how many times to repeat the note (e.g. '1t' for once, '2t' for twice, etc.)
        public Nullable<double> TimeNumber { get; set; }
        private Nullable<double> TimeNumber_DefaultValue { get; set; }
        
        // Gets or sets the tremolo of a note within a sonification context track.
        public FunnelSeriesSonificationContextTracksMappingTremolo Tremolo { get; set; }
        private FunnelSeriesSonificationContextTracksMappingTremolo Tremolo_DefaultValue { get; set; }
        
        // Gets or sets the volume of a note within a sonification context track.
        public FunnelSeriesSonificationContextTracksMappingVolume Volume { get; set; }
        private FunnelSeriesSonificationContextTracksMappingVolume Volume_DefaultValue { get; set; }
        
        // Gets or sets a dictionary holding custom fields so that the partners can implement properties not exposed here yet
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Builds the option table. Nested objects are added only when IsDirty reports content, so
        /// untouched sub-options produce no key at all.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cache is returned as is. An empty result is rebuilt on every call, so
            // this object can still change until it first produces output.
            if (h.Count > 0)
                return h;
                
            
            if(Frequency.IsDirty(highcharts)) h.Add("frequency", Frequency.ToHashtable(highcharts));
            if(GapBetweenNotes.IsDirty(highcharts)) h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts));
            if(Highpass.IsDirty(highcharts)) h.Add("highpass", Highpass.ToHashtable(highcharts));
            if(Lowpass.IsDirty(highcharts)) h.Add("lowpass", Lowpass.ToHashtable(highcharts));
            if(NoteDuration.IsDirty(highcharts)) h.Add("noteDuration", NoteDuration.ToHashtable(highcharts));
            if(Pan.IsDirty(highcharts)) h.Add("pan", Pan.ToHashtable(highcharts));
            // Pitch, PitchString and PitchNumber all write the same "pitch" key. They are
            // alternative forms of one option.
            if(Pitch.IsDirty(highcharts)) h.Add("pitch", Pitch.ToHashtable(highcharts));
            if(PitchString != PitchString_DefaultValue) h["pitch"] = PitchString;
            if(PitchNumber != PitchNumber_DefaultValue) h["pitch"] = PitchNumber;
            if(PlayDelay.IsDirty(highcharts)) h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            // Time and TimeNumber share the "time" key as alternative forms of one option.
            if(Time != Time_DefaultValue) h.Add("time", Time);
            if(TimeNumber != TimeNumber_DefaultValue) h["time"] = TimeNumber;
            if(Tremolo.IsDirty(highcharts)) h.Add("tremolo", Tremolo.ToHashtable(highcharts));
            if(Volume.IsDirty(highcharts)) h.Add("volume", Volume.ToHashtable(highcharts));
            // Custom fields never replace a key that was already written from a typed property.
            // For example, a custom "pan" is dropped when Pan is dirty.
            if(CustomFields.Count > 0)
                foreach (var key in CustomFields.Keys)
                if (!h.ContainsKey(key))
                    h.Add(key, CustomFields[key]);

            return h;
        }
        /// <summary>
        /// This only serializes the cache filled by ToHashtable and never fills it itself. Before
        /// ToHashtable has produced entries, it returns an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
                return JsonConvert.SerializeObject(h);

            return "";
        }
        /*
         * IsDirty
         */
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
