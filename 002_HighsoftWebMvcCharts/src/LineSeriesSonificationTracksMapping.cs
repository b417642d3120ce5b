/*
 * Collects how data values are mapped to sound parameters for a track and writes only the parts
 * that differ from their defaults. Most entries are nested option objects whose IsDirty call both
 * checks and caches their own table, which is then embedded under its key. Pitch and time each
 * accept alternative typed forms sharing one output key, with later checks overwriting earlier
 * ones. As in the other option classes, h caches the first non-empty build and ToJSON only
 * serializes that cache.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class LineSeriesSonificationTracksMapping:BaseObject
    {

        /// <summary>
        /// Empty until a build finds something to write; after that it is returned unchanged.
        /// </summary>
        private Hashtable h = new Hashtable();

        public LineSeriesSonificationTracksMappingFrequency Frequency {get;set;}
        private LineSeriesSonificationTracksMappingFrequency Frequency_DefaultValue {get;set;}

        public LineSeriesSonificationTracksMappingGapBetweenNotes GapBetweenNotes {get;set;}
        private LineSeriesSonificationTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue {get;set;}

        public LineSeriesSonificationTracksMappingHighpass Highpass {get;set;}
        private LineSeriesSonificationTracksMappingHighpass Highpass_DefaultValue {get;set;}

        public LineSeriesSonificationTracksMappingLowpass Lowpass {get;set;}
        private LineSeriesSonificationTracksMappingLowpass Lowpass_DefaultValue {get;set;}

        public LineSeriesSonificationTracksMappingNoteDuration NoteDuration {get;set;}
        private LineSeriesSonificationTracksMappingNoteDuration NoteDuration_DefaultValue {get;set;}

        public LineSeriesSonificationTracksMappingPan Pan {get;set;}
        private LineSeriesSonificationTracksMappingPan Pan_DefaultValue {get;set;}

        public LineSeriesSonificationTracksMappingPitch Pitch {get;set;}
        private LineSeriesSonificationTracksMappingPitch Pitch_DefaultValue {get;set;}

        /// <summary>
        /// Alternative string form of pitch, written under the same "pitch" key as Pitch.
        /// </summary>
        public string PitchString {get;set;}
        private string PitchString_DefaultValue {get;set;}

        /// <summary>
        /// Numeric form of pitch; when set it overrides both Pitch and PitchString.
        /// </summary>
        public double? PitchNumber {get;set;}
        private double? PitchNumber_DefaultValue {get;set;}

        public LineSeriesSonificationTracksMappingPlayDelay PlayDelay {get;set;}
        private LineSeriesSonificationTracksMappingPlayDelay PlayDelay_DefaultValue {get;set;}

        public string Time {get;set;}
        private string Time_DefaultValue {get;set;}

        /// <summary>
        /// Numeric form of time, sharing the "time" key with Time and overriding it.
        /// </summary>
        public double? TimeNumber {get;set;}
        private double? TimeNumber_DefaultValue {get;set;}

        public LineSeriesSonificationTracksMappingTremolo Tremolo {get;set;}
        private LineSeriesSonificationTracksMappingTremolo Tremolo_DefaultValue {get;set;}

        public LineSeriesSonificationTracksMappingVolume Volume {get;set;}
        private LineSeriesSonificationTracksMappingVolume Volume_DefaultValue {get;set;}
    
        public Hashtable CustomFields {get; set;}
        internal override Hashtable ToHashtable(Highcharts highcharts){

            if(h.Count>0){
                return h;
            }

            // IsDirty runs the child's ToHashtable, so the child's cache is already filled when it
            // is embedded on the next line.
            if(this.Frequency.IsDirty(highcharts)){
                h.Add("frequency",this.Frequency.ToHashtable(highcharts) );
            }
            
            if(this.GapBetweenNotes.IsDirty(highcharts)){
                h.Add("gapBetweenNotes",this.GapBetweenNotes.ToHashtable(highcharts) );
            }
            
            if(this.Highpass.IsDirty(highcharts)){
                h.Add("highpass",this.Highpass.ToHashtable(highcharts) );
            }
            
            if(this.Lowpass.IsDirty(highcharts)){
                h.Add("lowpass",this.Lowpass.ToHashtable(highcharts) );
            }
            
            if(this.NoteDuration.IsDirty(highcharts)){
                h.Add("noteDuration",this.NoteDuration.ToHashtable(highcharts) );
            }
            
            if(this.Pan.IsDirty(highcharts)){
                h.Add("pan",this.Pan.ToHashtable(highcharts) );
            }
            
            if(this.Pitch.IsDirty(highcharts)){
                h.Add("pitch",this.Pitch.ToHashtable(highcharts) );
            }
            
            // The indexer replaces an existing "pitch" entry instead of throwing on a duplicate
            // key as Add would.
            if(this.PitchString != this.PitchString_DefaultValue){
                h["pitch"] = this.PitchString ;
            }
            
            // Precedence is PitchNumber over PitchString over Pitch; e.g. a Pitch with a changed
            // Min plus PitchNumber = 5 first writes the Pitch table, then overwrites it, giving
            // "pitch": 5.
            if(this.PitchNumber!=this.PitchNumber_DefaultValue){
                h["pitch"] = this.PitchNumber;
            }
            
            if(this.PlayDelay.IsDirty(highcharts)){
                h.Add("playDelay",this.PlayDelay.ToHashtable(highcharts) );
            }
            
            // Compared by string value against the constructor default; any other value, including
            // a null reference, is added.
            if(this.Time != this.Time_DefaultValue){
                h.Add("time",this.Time);
            }
            
            // E.g. Time left at its default and TimeNumber = 2 gives "time": 2; with both set,
            // only the number survives.
            if(this.TimeNumber!=this.TimeNumber_DefaultValue){
                h["time"] = this.TimeNumber;
            }
            
            if(this.Tremolo.IsDirty(highcharts)){
                h.Add("tremolo",this.Tremolo.ToHashtable(highcharts) );
            }
            
            if(this.Volume.IsDirty(highcharts)){
                h.Add("volume",this.Volume.ToHashtable(highcharts) );
            }

            // A custom "pitch" or "time" key is ignored whenever any typed form of that key was
            // written.
            if(CustomFields.Count>0){
                foreach(var key in CustomFields.Keys){
                    if(!h.ContainsKey(key)){
                        h.Add(key,CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if(h.Count>0){
                return JsonConvert.SerializeObject(h);
            }else{
                return "";
            }
        }
        internal override bool IsDirty(Highcharts highcharts){
            return ToHashtable(highcharts).Count>0;
        }
        
        public LineSeriesSonificationTracksMapping()
        {
            // Each nested object starts as its own default instance and appears in the output only
            // once it holds values or custom fields.
            this.Frequency = this.Frequency_DefaultValue = new LineSeriesSonificationTracksMappingFrequency();

            this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new LineSeriesSonificationTracksMappingGapBetweenNotes();

            this.Highpass = this.Highpass_DefaultValue = new LineSeriesSonificationTracksMappingHighpass();

            this.Lowpass = this.Lowpass_DefaultValue = new LineSeriesSonificationTracksMappingLowpass();

            this.NoteDuration = this.NoteDuration_DefaultValue = new LineSeriesSonificationTracksMappingNoteDuration();

            this.Pan = this.Pan_DefaultValue = new LineSeriesSonificationTracksMappingPan();

            this.Pitch = this.Pitch_DefaultValue = new LineSeriesSonificationTracksMappingPitch();

            // The default is the literal text null, not a null reference, so assigning a null
            // reference counts as a change and writes a null pitch.
            this.PitchString = this.PitchString_DefaultValue = "null";

            this.PitchNumber = this.PitchNumber_DefaultValue = null;

            this.PlayDelay = this.PlayDelay_DefaultValue = new LineSeriesSonificationTracksMappingPlayDelay();

            this.Time = this.Time_DefaultValue = "'x'";

            this.TimeNumber = this.TimeNumber_DefaultValue = null;

            this.Tremolo = this.Tremolo_DefaultValue = new LineSeriesSonificationTracksMappingTremolo();

            this.Volume = this.Volume_DefaultValue = new LineSeriesSonificationTracksMappingVolume();

            CustomFields = new Hashtable();
}
                }
}
