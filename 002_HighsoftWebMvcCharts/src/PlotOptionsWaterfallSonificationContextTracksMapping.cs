/*
 * Builds the option table for one waterfall sonification context track mapping, keeping only the
 * settings that differ from their defaults so they can be serialized to JSON. Object-valued
 * options such as Frequency or Volume report through their own IsDirty, and if they have content
 * their ToHashtable result is nested under a lowerCamel key. Text and number options are compared
 * with default values captured in the constructor. CustomFields are merged last. The first
 * ToHashtable call that yields any entry fills h, and every later ToHashtable, IsDirty or ToJSON
 * call reuses that table.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Maps data within the context to an instrument property.
    /// </summary>
    public class PlotOptionsWaterfallSonificationContextTracksMapping : BaseObject
    {
        /// <summary>
        /// Cached output shared by ToHashtable, ToJSON and IsDirty. Once it holds an entry, later
        /// property changes are no longer read.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// Maps data within the context to an instrument property.
        /// </summary>
        public PlotOptionsWaterfallSonificationContextTracksMapping()
        {
            // Each option and its default start as the same instance. For these object options,
            // ToHashtable asks the current object's IsDirty and does not compare it with the
            // default.
            this.Frequency = this.Frequency_DefaultValue = new PlotOptionsWaterfallSonificationContextTracksMappingFrequency();
            this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new PlotOptionsWaterfallSonificationContextTracksMappingGapBetweenNotes();
            this.Highpass = this.Highpass_DefaultValue = new PlotOptionsWaterfallSonificationContextTracksMappingHighpass();
            this.Lowpass = this.Lowpass_DefaultValue = new PlotOptionsWaterfallSonificationContextTracksMappingLowpass();
            this.NoteDuration = this.NoteDuration_DefaultValue = new PlotOptionsWaterfallSonificationContextTracksMappingNoteDuration();
            this.Pan = this.Pan_DefaultValue = new PlotOptionsWaterfallSonificationContextTracksMappingPan();
            this.Pitch = this.Pitch_DefaultValue = new PlotOptionsWaterfallSonificationContextTracksMappingPitch();
            // The default is the four-character text "null", not a null reference. Setting
            // PitchString to null therefore differs from the default and writes a null "pitch"
            // value.
            this.PitchString = this.PitchString_DefaultValue = "null";
            this.PitchNumber = this.PitchNumber_DefaultValue = null;
            this.PlayDelay = this.PlayDelay_DefaultValue = new PlotOptionsWaterfallSonificationContextTracksMappingPlayDelay();
            // The default text includes the single quotes. Setting Time to x without quotes counts
            // as a change and is emitted.
            this.Time = this.Time_DefaultValue = "'x'";
            this.TimeNumber = this.TimeNumber_DefaultValue = null;
            this.Tremolo = this.Tremolo_DefaultValue = new PlotOptionsWaterfallSonificationContextTracksMappingTremolo();
            this.Volume = this.Volume_DefaultValue = new PlotOptionsWaterfallSonificationContextTracksMappingVolume();
            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// A frequency instrument parameter.
        /// </summary>
        public PlotOptionsWaterfallSonificationContextTracksMappingFrequency Frequency { get; set; }
        private PlotOptionsWaterfallSonificationContextTracksMappingFrequency Frequency_DefaultValue { get; set; }
        
        /// <summary>
        /// A gapBetweenNotes instrument parameter.
        /// </summary>
        public PlotOptionsWaterfallSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private PlotOptionsWaterfallSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        
        /// <summary>
        /// A highpass instrument parameter.
        /// </summary>
        public PlotOptionsWaterfallSonificationContextTracksMappingHighpass Highpass { get; set; }
        private PlotOptionsWaterfallSonificationContextTracksMappingHighpass Highpass_DefaultValue { get; set; }
        
        /// <summary>
        /// A lowpass instrument parameter.
        /// </summary>
        public PlotOptionsWaterfallSonificationContextTracksMappingLowpass Lowpass { get; set; }
        private PlotOptionsWaterfallSonificationContextTracksMappingLowpass Lowpass_DefaultValue { get; set; }
        
        /// <summary>
        /// A noteDuration instrument parameter.
        /// </summary>
        public PlotOptionsWaterfallSonificationContextTracksMappingNoteDuration NoteDuration { get; set; }
        private PlotOptionsWaterfallSonificationContextTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        
        /// <summary>
        /// A pan instrument property.
        /// </summary>
        public PlotOptionsWaterfallSonificationContextTracksMappingPan Pan { get; set; }
        private PlotOptionsWaterfallSonificationContextTracksMappingPan Pan_DefaultValue { get; set; }
        
        /// <summary>
        /// A pitch instrument property.
        /// </summary>
        public PlotOptionsWaterfallSonificationContextTracksMappingPitch Pitch { get; set; }
        private PlotOptionsWaterfallSonificationContextTracksMappingPitch Pitch_DefaultValue { get; set; }
        
        /// <summary>
        /// Defines a musical pitch for the speed of the
        /// instrument.
        /// </summary>
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }
        
        /// <summary>
        /// Defines a musical pitch for the speed of the
        /// instrument.
        /// </summary>
        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }
        
        /// <summary>
        /// A playDelay instrument parameter.
        /// </summary>
        public PlotOptionsWaterfallSonificationContextTracksMappingPlayDelay PlayDelay { get; set; }
        private PlotOptionsWaterfallSonificationContextTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        
        /// <summary>
        /// Defines what data property should be used to drive a
        /// sonification.
        /// </summary>
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }
        
        /// <summary>
        /// Defines what data property should be used to drive a
        /// sonification.
        /// </summary>
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }
        
        /// <summary>
        /// A tremolo instrument property.
        /// </summary>
        public PlotOptionsWaterfallSonificationContextTracksMappingTremolo Tremolo { get; set; }
        private PlotOptionsWaterfallSonificationContextTracksMappingTremolo Tremolo_DefaultValue { get; set; }
        
        /// <summary>
        /// A volume instrument property.
        /// </summary>
        public PlotOptionsWaterfallSonificationContextTracksMappingVolume Volume { get; set; }
        private PlotOptionsWaterfallSonificationContextTracksMappingVolume Volume_DefaultValue { get; set; }
        
        /// <summary>
        /// Extra keys added as they are. They never replace a key that a typed option already
        /// wrote.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Fills h in a fixed key order, so that later writes to a shared key decide its final
        /// value.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returns the cached table when it is not empty. An empty table is rebuilt on each
            // call, so a mapping with nothing set costs a full pass every time.
            if(this.h.Count > 0) {
                return this.h;
            }
            // The child's IsDirty runs the child's ToHashtable, so the following ToHashtable call
            // returns the child's cached table rather than building it again.
            if (Frequency.IsDirty(highcharts)) {
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            
            if (GapBetweenNotes.IsDirty(highcharts)) {
                this.h.Add("gapBetweenNotes", this.GapBetweenNotes.ToHashtable(highcharts));
            }
            
            if (Highpass.IsDirty(highcharts)) {
                this.h.Add("highpass", this.Highpass.ToHashtable(highcharts));
            }
            
            if (Lowpass.IsDirty(highcharts)) {
                this.h.Add("lowpass", this.Lowpass.ToHashtable(highcharts));
            }
            
            if (NoteDuration.IsDirty(highcharts)) {
                this.h.Add("noteDuration", this.NoteDuration.ToHashtable(highcharts));
            }
            
            if (Pan.IsDirty(highcharts)) {
                this.h.Add("pan", this.Pan.ToHashtable(highcharts));
            }
            
            // Pitch, PitchString and PitchNumber all write the same "pitch" key; a later form
            // replaces an earlier one.
            if (Pitch.IsDirty(highcharts)) {
                this.h.Add("pitch", this.Pitch.ToHashtable(highcharts));
            }
            
            // Uses the indexer because "pitch" may already have been added from Pitch, and
            // Hashtable.Add would throw on a duplicate key.
            if (this.PitchString != PitchString_DefaultValue) {
                 this.h["pitch"] = this.PitchString;
            }
            
            // For example, PitchString "c4" with PitchNumber 60 writes "c4" first and then
            // overwrites it, so "pitch" ends as 60.
            if (this.PitchNumber != PitchNumber_DefaultValue) {
                 this.h["pitch"] = this.PitchNumber;
            }
            
            if (PlayDelay.IsDirty(highcharts)) {
                this.h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts));
            }
            
            // Time and TimeNumber share the "time" key, so the same later-form-wins rule applies as
            // for pitch.
            if (this.Time != Time_DefaultValue) {
                 // Add cannot collide here, because nothing else has written "time" earlier in
                 // this pass.
                 this.h.Add("time", this.Time);
            }
            
            // The indexer lets a non-null TimeNumber replace a Time string written by the step
            // before.
            if (this.TimeNumber != TimeNumber_DefaultValue) {
                 this.h["time"] = this.TimeNumber;
            }
            
            if (Tremolo.IsDirty(highcharts)) {
                this.h.Add("tremolo", this.Tremolo.ToHashtable(highcharts));
            }
            
            if (Volume.IsDirty(highcharts)) {
                this.h.Add("volume", this.Volume.ToHashtable(highcharts));
            }
            
            // Custom keys come after every typed option. For example, a custom "pan" entry is
            // dropped when Pan already produced one.
            if(this.CustomFields.Count > 0) {
                foreach(object key in this.CustomFields.Keys) {
                    if(!this.h.ContainsKey(key))
                        this.h.Add(key, this.CustomFields[key]);
                }
            }
            return this.h;            
        }
        /// <summary>
        /// Serializes only the cached table without building it. It returns an empty string until
        /// ToHashtable or IsDirty has put at least one entry into h.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if(this.h.Count > 0) {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";            
        }
        /// <summary>
        /// Has a side effect: it builds and caches h, which fixes what ToJSON will later emit.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
