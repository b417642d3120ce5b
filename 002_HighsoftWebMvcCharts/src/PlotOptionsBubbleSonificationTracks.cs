using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Instrument tracks for the sonification. Tracks are the basic building block of the sonification system. Each track handles its own logic for when to play data, what data to play, and how to play it. In order to combine different dimensions in the same sonification, multiple tracks are needed.
    /// </summary>
    public class PlotOptionsBubbleSonificationTracks : BaseObject
    {
        /// <summary>
        /// Cache of the keys to send. Once non-empty, later changes to this track or its children
        /// are ignored.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor for the track options object.
        /// </summary>
        public PlotOptionsBubbleSonificationTracks()
        {
            // Child option objects start as fresh instances and are sent only if they produce
            // entries.
            ActiveWhen = ActiveWhen_DefaultValue = new PlotOptionsBubbleSonificationTracksActiveWhen();
            Instrument = Instrument_DefaultValue = null;
            // The default is the text "null", not a null reference. Only another string value
            // sends "instrument" from this property.
            InstrumentString = InstrumentString_DefaultValue = "null";
            Mapping = Mapping_DefaultValue = new PlotOptionsBubbleSonificationTracksMapping();
            // An empty MidiName counts as unset and is not sent.
            MidiName = MidiName_DefaultValue = "";
            PointGrouping = PointGrouping_DefaultValue = new PlotOptionsBubbleSonificationTracksPointGrouping();
            RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            Type = Type_DefaultValue = PlotOptionsBubbleSonificationTracksType.Instrument;
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Define when the instrument track should be active.
        /// </summary>
        public PlotOptionsBubbleSonificationTracksActiveWhen ActiveWhen { get; set; }
        private PlotOptionsBubbleSonificationTracksActiveWhen ActiveWhen_DefaultValue { get; set; }

        /// <summary>
        /// The instrument to use for the track. Can be any of the instruments loaded into the sonification event emitter.
        /// </summary>
        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }

        /// <summary>
        /// The instrument to use for the track. Can be any of the instruments loaded into the sonification event emitter.
        /// </summary>
        public String InstrumentString { get; set; }
        private String InstrumentString_DefaultValue { get; set; }

        /// <summary>
        /// How to map data values and metadata to sound.
        /// </summary>
        public PlotOptionsBubbleSonificationTracksMapping Mapping { get; set; }
        private PlotOptionsBubbleSonificationTracksMapping Mapping_DefaultValue { get; set; }

        /// <summary>
        /// When using MIDI output, midiName determines the MIDI instrument name to use.
        /// </summary>
        public String MidiName { get; set; }
        private String MidiName_DefaultValue { get; set; }

        /// <summary>
        /// Point grouping applies to the track as a whole. This means when one point is played in a group, other points within the same group will not be played.
        /// </summary>
        public PlotOptionsBubbleSonificationTracksPointGrouping PointGrouping { get; set; }
        private PlotOptionsBubbleSonificationTracksPointGrouping PointGrouping_DefaultValue { get; set; }

        /// <summary>
        /// Whether or not to round frequencies to musical notes.
        /// </summary>
        public Boolean? RoundToMusicalNotes { get; set; }
        private Boolean? RoundToMusicalNotes_DefaultValue { get; set; }

        /// <summary>
        /// Whether or not to show the play marker
        /// </summary>
        public Boolean? ShowPlayMarker { get; set; }
        private Boolean? ShowPlayMarker_DefaultValue { get; set; }

        /// <summary>
        /// Either an instrument type, or MIDI output. MIDI output does not support the `mapping` options.
        /// </summary>
        public PlotOptionsBubbleSonificationTracksType Type { get; set; }
        private PlotOptionsBubbleSonificationTracksType Type_DefaultValue { get; set; }

        /// <summary>
        /// Allows you to set custom key/value pairs.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Entries are added in a fixed order, with custom fields last. A custom key that matches
        /// any named key is skipped.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // IsDirty fills the child's cache, so the following ToHashtable call returns that same
            // table.
            if (ActiveWhen.IsDirty(highcharts))
            {
                this.h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }
            // Object comparison is by reference, so any non-null Instrument is sent.
            if (Instrument != Instrument_DefaultValue)
            {
                this.h.Add("instrument", Instrument);
            }
            // Both Instrument and InstrumentString write the "instrument" key.
            if (InstrumentString != InstrumentString_DefaultValue)
            {
                this.h["instrument"] = InstrumentString;
            }
            if (Mapping.IsDirty(highcharts))
            {
                this.h.Add("mapping", Mapping.ToHashtable(highcharts));
            }
            if (MidiName != MidiName_DefaultValue)
            {
                this.h.Add("midiName", MidiName);
            }
            if (PointGrouping.IsDirty(highcharts))
            {
                this.h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }
            if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue)
            {
                this.h.Add("roundToMusicalNotes", RoundToMusicalNotes);
            }
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
            {
                this.h.Add("showPlayMarker", ShowPlayMarker);
            }
            // The enum name is sent with its first letter lower-cased, as in instrument.
            if (Type != Type_DefaultValue)
            {
                this.h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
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
        /// Returns "" until ToHashtable has cached entries.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Building the table here also caches every child's table.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
