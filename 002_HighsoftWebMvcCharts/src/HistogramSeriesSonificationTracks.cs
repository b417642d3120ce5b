using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// One sonification track. Only settings that differ from the defaults are emitted, and child
    /// nodes only when they are dirty.
    /// </summary>
    public class HistogramSeriesSonificationTracks : BaseObject
    {
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Instrument for the track. Default instrument is &quot;piano&quot;.
        /// </summary>
        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }
        /// <summary>
        /// Instrument for the track, given by name.
        /// </summary>
        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }
        public HistogramSeriesSonificationTracks()
        {
            this.ActiveWhen = this.ActiveWhen_DefaultValue = new HistogramSeriesSonificationTracksActiveWhen();
            // Instrument is an object with a null default, so any non-null value is emitted. The
            // comparison is by reference.
            this.Instrument = this.Instrument_DefaultValue = null;
            // The default is the literal text "null", so setting InstrumentString to a real null
            // counts as a change.
            this.InstrumentString = this.InstrumentString_DefaultValue = "null";
            this.Mapping = this.Mapping_DefaultValue = new HistogramSeriesSonificationTracksMapping();
            // An empty MidiName is not sent.
            this.MidiName = this.MidiName_DefaultValue = "";
            this.PointGrouping = this.PointGrouping_DefaultValue = new HistogramSeriesSonificationTracksPointGrouping();
            this.RoundToMusicalNotes = this.RoundToMusicalNotes_DefaultValue = true;
            this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = true;
            this.Type = this.Type_DefaultValue = HistogramSeriesSonificationTracksType.Instrument;
            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// Defines when this track should be active. The function takes three arguments,
        /// point, time and the global custom sonification context, shared across tracks.
        /// </summary>
        public HistogramSeriesSonificationTracksActiveWhen ActiveWhen { get; set; }
        private HistogramSeriesSonificationTracksActiveWhen ActiveWhen_DefaultValue { get; set; }
        /// <summary>
        /// Specify instruments that maps to properties of each data point, either to
        /// simulate the initial lines that draw the shape of the graph \-\- a pitch map
        /// \-\- or tracking something along the Y axis using panning or virtual reverb.
        /// </summary>
        public HistogramSeriesSonificationTracksMapping Mapping { get; set; }
        private HistogramSeriesSonificationTracksMapping Mapping_DefaultValue { get; set; }
        /// <summary>
        /// Instrument name for the track when exported to MIDI. Defaults to the track
        /// index if not specified.
        /// </summary>
        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }
        /// <summary>
        /// Options for grouping points in this track.
        /// </summary>
        public HistogramSeriesSonificationTracksPointGrouping PointGrouping { get; set; }
        private HistogramSeriesSonificationTracksPointGrouping PointGrouping_DefaultValue { get; set; }
        /// <summary>
        /// When playing as MIDI, round the value to play specific musical notes.
        /// </summary>
        public bool? RoundToMusicalNotes { get; set; }
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }
        /// <summary>
        /// Show the play cursor/position while playing.
        /// </summary>
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }
        /// <summary>
        /// Type of track. Default is &quot;instrument&quot;
        /// </summary>
        public HistogramSeriesSonificationTracksType Type { get; set; }
        private HistogramSeriesSonificationTracksType Type_DefaultValue { get; set; }
        /// <summary>Can be used to add additional properties that are not defined in MVC wrapper</summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Returns a Hashtable that represents the current object.
        /// </summary>
        /// <param name="highcharts">Highcharts is required for PlotOption chart type specific serialization</param>
        /// <returns>A Hashtable that represents the current object.</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Cached after the first non-empty build, so later edits to the track or its children
            // are ignored.
            if (h.Count > 0)
                return h;
            if (this.ActiveWhen.IsDirty(highcharts))
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            // Reference comparison on object: a boxed value is always different from null and is
            // added here.
            if (Instrument != Instrument_DefaultValue)
                h.Add("instrument", Instrument);
            // Both Instrument and InstrumentString write to "instrument". If both differ from
            // their defaults, InstrumentString replaces Instrument.
            if (InstrumentString != InstrumentString_DefaultValue)
                h["instrument"] = InstrumentString;
            // IsDirty builds the child table first, so the ToHashtable call here returns the
            // cached one.
            if (this.Mapping.IsDirty(highcharts))
                h.Add("mapping", Mapping.ToHashtable(highcharts));
            if (MidiName != MidiName_DefaultValue)
                h.Add("midiName", MidiName);
            if (this.PointGrouping.IsDirty(highcharts))
                h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue)
                h.Add("roundToMusicalNotes", RoundToMusicalNotes);
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
                h.Add("showPlayMarker", ShowPlayMarker);
            // The enum name is sent with its first letter lowered, so Instrument becomes
            // "instrument".
            if (Type != Type_DefaultValue)
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            // issue-1609: Re-apply all custom property definitions to default hashtable
            if (this.CustomFields.Count > 0)
                foreach (var key in this.CustomFields.Keys)
                    if (!this.h.ContainsKey(key))
                        this.h.Add(key, this.CustomFields[key]);
            return this.h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string until ToHashtable has filled the table.
            if (this.h.Count > 0)
                return JsonConvert.SerializeObject(this.h);
            return "";
        }
        // Determines if this object has non default settings and should be included in the hashtable.
        internal override bool IsDirty(Highcharts highcharts)
        {
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }
}
