using System;
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for the instrument tracks of sonification.
    /// </summary>
    public class PlotOptionsTreegraphSonificationTracks : BaseObject
    {
        
        /// <summary>
        /// Cache of emitted settings. After the first non-empty build, changes to this object or to
        /// its children are not seen again.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// The rules for when the track should be considered active. The properties listed
        /// below mean that the track is active when _all_ the conditions are met.
        /// </summary>
        public PlotOptionsTreegraphSonificationTracksActiveWhen ActiveWhen { get; set; }
        private PlotOptionsTreegraphSonificationTracksActiveWhen ActiveWhen_DefaultValue { get; set; }
        /// <summary>
        /// The instrument to use for a track when it is a "plain" MIDI instrument, instead
        /// of a percussion instrument.
        /// </summary>
        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }
        /// <summary>
        /// The instrument to use for a track when it is a "plain" MIDI instrument, instead
        /// of a percussion instrument.
        /// </summary>
        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }
        /// <summary>
        /// A set of mappings describing how to play the notes based on the points in the series.
        /// </summary>
        public PlotOptionsTreegraphSonificationTracksMapping Mapping { get; set; }
        private PlotOptionsTreegraphSonificationTracksMapping Mapping_DefaultValue { get; set; }
        /// <summary>
        /// MIDI instrument name. If set, and percussionInstrument is not set, plays an MIDI
        /// instrument. An explaination of MIDI instruments with a reference reference to instrument
        /// names can be found at https://en.wikipedia.org/wiki/General_MIDI.
        /// </summary>
        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }
        /// <summary>
        /// Options for point grouping, proving higher performance for large datasets with some
        /// effect on timing accuracy. It is generally recommended to have this behavior on,
        /// especially for large datasets.
        /// </summary>
        public PlotOptionsTreegraphSonificationTracksPointGrouping PointGrouping { get; set; }
        private PlotOptionsTreegraphSonificationTracksPointGrouping PointGrouping_DefaultValue { get; set; }
        /// <summary>
        /// Whether notes should round up or down to a set of preset musical notes, to avoid
        /// playing sounds of unexpected pitch distance. The sound can be jarring if there is
        /// a big gap between the previous and next note.
        /// </summary>
        public bool? RoundToMusicalNotes { get; set; }
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }
        /// <summary>
        /// Whether to play a sound when passing through the data values on the x-axis.
        /// </summary>
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }
        /// <summary>
        /// Whether this track should use the built in oscillators, using the MIDI instruments.
        /// </summary>
        public PlotOptionsTreegraphSonificationTracksType Type { get; set; }
        private PlotOptionsTreegraphSonificationTracksType Type_DefaultValue { get; set; }
        /// <summary>
        /// CustomFields is used to print out properties that have not been added to this class yet.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// Creates a new instance of the PlotOptionsTreegraphSonificationTracks class with defaults.
        /// </summary>
        public PlotOptionsTreegraphSonificationTracks()
        {
            // Child option objects are compared through their own IsDirty, not by reference, so
            // assigning a new default instance still emits nothing.
            this.ActiveWhen = this.ActiveWhen_DefaultValue = new PlotOptionsTreegraphSonificationTracksActiveWhen();
            this.Instrument = this.Instrument_DefaultValue = null;
            // The default is the four-letter text "null", not a null reference. Assigning a C#
            // null therefore counts as a change and emits a null "instrument".
            this.InstrumentString = this.InstrumentString_DefaultValue = "null";
            this.Mapping = this.Mapping_DefaultValue = new PlotOptionsTreegraphSonificationTracksMapping();
            this.MidiName = this.MidiName_DefaultValue = "";
            this.PointGrouping = this.PointGrouping_DefaultValue = new PlotOptionsTreegraphSonificationTracksPointGrouping();
            this.RoundToMusicalNotes = this.RoundToMusicalNotes_DefaultValue = true;
            this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = true;
            this.Type = this.Type_DefaultValue = PlotOptionsTreegraphSonificationTracksType.Instrument;
            this.CustomFields = new Hashtable();            
        }
        
        /// <summary>
        /// Emits non-default settings and dirty child objects as nested tables. An all-default
        /// track yields an empty table.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if(this.h.Count > 0)
            {
                return this.h;
            }
            
            // Calling IsDirty on a child builds and caches that child's table, and the following
            // ToHashtable returns the same instance.
            if(this.ActiveWhen.IsDirty(highcharts))
            {
                this.h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts));    
            }
            // Instrument and InstrumentString share the key "instrument". If both differ from their
            // defaults, InstrumentString replaces Instrument.
            if(this.Instrument != this.Instrument_DefaultValue)
            {
                this.h.Add("instrument", this.Instrument);    
            }
            if(this.InstrumentString != this.InstrumentString_DefaultValue)
            {
                this.h["instrument"] = this.InstrumentString;    
            }
            if(this.Mapping.IsDirty(highcharts))
            {
                this.h.Add("mapping", this.Mapping.ToHashtable(highcharts));    
            }
            // The default is the empty string. Only a non-empty name, or null, is emitted.
            if(this.MidiName != this.MidiName_DefaultValue)
            {
                this.h.Add("midiName", this.MidiName);    
            }
            if(this.PointGrouping.IsDirty(highcharts))
            {
                this.h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));    
            }
            if(this.RoundToMusicalNotes != this.RoundToMusicalNotes_DefaultValue)
            {
                this.h.Add("roundToMusicalNotes", this.RoundToMusicalNotes);    
            }
            if(this.ShowPlayMarker != this.ShowPlayMarker_DefaultValue)
            {
                this.h.Add("showPlayMarker", this.ShowPlayMarker);    
            }
            // The enum is written by name with its first letter lowered, for example Midi becomes
            // "midi".
            if(this.Type != this.Type_DefaultValue)
            {
                this.h.Add("type", highcharts.FirstCharacterToLower(this.Type.ToString()));    
            }
            // Custom fields fill only keys the typed properties left unused.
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
        /// Returns "" unless the cache was filled earlier by ToHashtable or IsDirty.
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
        /// Building the table here freezes it once it is non-empty.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
