/*
 * Collects the options that link data values to sound settings for sonification tracks and
 * flattens them into a Hashtable for JSON output. Each option sits beside a private copy of its
 * starting value. ToHashtable writes an option only when it differs from that copy, or, for a
 * nested option object, when that object's own IsDirty finds content. Custom fields are then added
 * to any key still free. The table is cached in a field and ToJSON only reads that cache, so
 * IsDirty or ToHashtable must run before ToJSON returns anything.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Maps data values to sonification parameters.
    /// </summary>
    public class PlotOptionsPictorialSonificationTracksMapping : BaseObject
    {
        /// <summary>
        /// Built once and then reused: after any call leaves it non-empty, ToHashtable returns it
        /// as it is, so options changed later are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Each option and its _DefaultValue twin start as the same object or value, and
        /// ToHashtable compares against the twin, so only values assigned after construction count
        /// as changes.
        /// </summary>
        public PlotOptionsPictorialSonificationTracksMapping()
        {
            this.Frequency = this.Frequency_DefaultValue = new PlotOptionsPictorialSonificationTracksMappingFrequency();
            this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new PlotOptionsPictorialSonificationTracksMappingGapBetweenNotes();
            this.Highpass = this.Highpass_DefaultValue = new PlotOptionsPictorialSonificationTracksMappingHighpass();
            this.Lowpass = this.Lowpass_DefaultValue = new PlotOptionsPictorialSonificationTracksMappingLowpass();
            this.NoteDuration = this.NoteDuration_DefaultValue = new PlotOptionsPictorialSonificationTracksMappingNoteDuration();
            this.Pan = this.Pan_DefaultValue = new PlotOptionsPictorialSonificationTracksMappingPan();
            this.Pitch = this.Pitch_DefaultValue = new PlotOptionsPictorialSonificationTracksMappingPitch();
            // The default is the text "null", not a null reference, so a pitch string is written
            // only when it is some other text.
            this.PitchString = this.PitchString_DefaultValue = "null";
            this.PitchNumber = this.PitchNumber_DefaultValue = null;
            this.PlayDelay = this.PlayDelay_DefaultValue = new PlotOptionsPictorialSonificationTracksMappingPlayDelay();
            // Time starts as the text 'x' with the quotes included; any other string, compared by
            // value, is written under the time key.
            this.Time = this.Time_DefaultValue = "'x'";
            this.TimeNumber = this.TimeNumber_DefaultValue = null;
            this.Tremolo = this.Tremolo_DefaultValue = new PlotOptionsPictorialSonificationTracksMappingTremolo();
            this.Volume = this.Volume_DefaultValue = new PlotOptionsPictorialSonificationTracksMappingVolume();
            CustomFields = new Hashtable();
        }
        
        public PlotOptionsPictorialSonificationTracksMappingFrequency Frequency { get; set; }
        private PlotOptionsPictorialSonificationTracksMappingFrequency Frequency_DefaultValue { get; set; }
        
        /// <summary>
        /// Can be used to give the time in milliseconds between succeeding notes.
        /// </summary>
        public PlotOptionsPictorialSonificationTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private PlotOptionsPictorialSonificationTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        
        public PlotOptionsPictorialSonificationTracksMappingHighpass Highpass { get; set; }
        private PlotOptionsPictorialSonificationTracksMappingHighpass Highpass_DefaultValue { get; set; }
        
        public PlotOptionsPictorialSonificationTracksMappingLowpass Lowpass { get; set; }
        private PlotOptionsPictorialSonificationTracksMappingLowpass Lowpass_DefaultValue { get; set; }
        public PlotOptionsPictorialSonificationTracksMappingNoteDuration NoteDuration { get; set; }
        private PlotOptionsPictorialSonificationTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        public PlotOptionsPictorialSonificationTracksMappingPan Pan { get; set; }
        private PlotOptionsPictorialSonificationTracksMappingPan Pan_DefaultValue { get; set; }
        
        /// <summary>
        ///	Note that the pitch is snapped to the nearest tone within the scale.
        /// </summary>
        public PlotOptionsPictorialSonificationTracksMappingPitch Pitch { get; set; }
        private PlotOptionsPictorialSonificationTracksMappingPitch Pitch_DefaultValue { get; set; }
        
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }
        
        /// <summary>
        /// PitchString, PitchNumber and the Pitch object all feed the single pitch key; ToHashtable
        /// decides which one wins by the order in which it writes them.
        /// </summary>
        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }
        
        /// <summary>
        /// Can be used to configure playback delay of notes in grouped points.
        /// </summary>
        public PlotOptionsPictorialSonificationTracksMappingPlayDelay PlayDelay { get; set; }
        private PlotOptionsPictorialSonificationTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }
        
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }
        
        public PlotOptionsPictorialSonificationTracksMappingTremolo Tremolo { get; set; }
        private PlotOptionsPictorialSonificationTracksMappingTremolo Tremolo_DefaultValue { get; set; }
        public PlotOptionsPictorialSonificationTracksMappingVolume Volume { get; set; }
        private PlotOptionsPictorialSonificationTracksMappingVolume Volume_DefaultValue { get; set; }
        
        /// <summary>
        /// Returns the custom properties that are unknown by the wrapper.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        
        /// <summary>
        /// Walks the options in a fixed order and adds a key only for changed values or nested
        /// objects with content, then appends custom fields. If the table already has entries it is
        /// returned without a rebuild; if it is empty, the whole walk runs again on each call.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // Calling the child's IsDirty first builds and caches the child's table, so the
            // ToHashtable call that follows gets that same table back.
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
            
            if (Pitch.IsDirty(highcharts)) 
            {
                h.Add("pitch", Pitch.ToHashtable(highcharts));
            }
            
            // The indexer is used instead of Add because pitch may already hold the nested Pitch
            // table, and Add would throw on the duplicate key. Order sets priority: with Pitch
            // dirty, PitchString "c4" and PitchNumber 60 all set, the table ends with pitch = 60.
            if (PitchString != PitchString_DefaultValue)
            {
                h["pitch"] = PitchString;
            }
            
            // A null PitchNumber equals the null default, so only an assigned number, including 0,
            // replaces the pitch entry.
            if (PitchNumber != PitchNumber_DefaultValue) 
            {
                h["pitch"] = PitchNumber;
            }
            
            if (PlayDelay.IsDirty(highcharts)) 
            {
                h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }
            
            // Add cannot clash here because nothing earlier in the walk writes the time key.
            if (this.Time != Time_DefaultValue)
            {
                h.Add("time", this.Time);
            }
            
            // TimeNumber is applied after Time, so a set number replaces a changed Time string
            // under the same key.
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
            
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Custom keys only fill gaps: a custom entry named pitch or volume is dropped
                    // when a typed option already wrote that key.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            
            return h;
        }
        
        /// <summary>
        /// Serialises the cached table and never builds it, so it returns an empty string until
        /// ToHashtable or IsDirty has run and found at least one change.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }
        
        /// <summary>
        /// Reports whether any option or custom field would be written. As a side effect it fills
        /// the cached table that later ToHashtable and ToJSON calls read.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            Hashtable hashtable = ToHashtable(highcharts);
            
            if (hashtable.Count > 0)
            {
                return true;
            }
            
            return false;
        }
    }
}
