using System;
using System.Collections;
using Newtonsoft.Json;

#nullable enable

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnSeriesSonificationTracks : BaseObject
    {

        // A hash map made specifically for the javascript conversions
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Child objects start as the default instances and are emitted only when they have
        /// entries. Scalar values are emitted only when they differ from the defaults set here.
        /// </summary>
        public ColumnSeriesSonificationTracks()
        {
            ActiveWhen = ActiveWhen_DefaultValue = new ColumnSeriesSonificationTracksActiveWhen();
            // Instrument and InstrumentString both write the JSON key "instrument", so they hold
            // two alternative forms of one option.
            Instrument = Instrument_DefaultValue = null;
            // The default is the four-character text "null", not a null reference. Setting
            // InstrumentString to null therefore counts as a change.
            InstrumentString = InstrumentString_DefaultValue = "null";
            Mapping = Mapping_DefaultValue = new ColumnSeriesSonificationTracksMapping();
            // The default MidiName is an empty string. Any non-empty name, or null, is emitted.
            MidiName = MidiName_DefaultValue = "";
            PointGrouping = PointGrouping_DefaultValue = new ColumnSeriesSonificationTracksPointGrouping();
            RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            Type = Type_DefaultValue = ColumnSeriesSonificationTracksType.Instrument;
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// When using conditional noteDuration and instrument mapping, always start with the lower value.
        /// </summary>
        public ColumnSeriesSonificationTracksActiveWhen ActiveWhen { get; set; }
        private ColumnSeriesSonificationTracksActiveWhen ActiveWhen_DefaultValue { get; set; }
        public Object? Instrument { get; set; }
        private Object? Instrument_DefaultValue { get; set; }
        public String? InstrumentString { get; set; }
        private String? InstrumentString_DefaultValue { get; set; }
        public ColumnSeriesSonificationTracksMapping Mapping { get; set; }
        private ColumnSeriesSonificationTracksMapping Mapping_DefaultValue { get; set; }
        /// <summary>
        /// MIDI name for the points of the points in the track. This is used in the MIDI export module,
        /// where each track is exported to a separate channel in the MIDI file. The track name from MIDI
        /// is then visible in music editing software. The name defaults to the series name of the track.
        /// </summary>
        public String MidiName { get; set; }
        private String MidiName_DefaultValue { get; set; }
        public ColumnSeriesSonificationTracksPointGrouping PointGrouping { get; set; }
        private ColumnSeriesSonificationTracksPointGrouping PointGrouping_DefaultValue { get; set; }
        /// <summary>
        /// When enabled, each note duration is rounded to the nearest musical note duration in whole,
        /// halfs, quarters etc. Disable this option for a more muddy sonification, or when adding
        /// background music to the chart that should play in sync with the sonification. Disabling this
        /// option will also cause the sonification to continue with a single tempo throughout the
        /// duration.
        /// </summary>
        public Boolean? RoundToMusicalNotes { get; set; }
        private Boolean? RoundToMusicalNotes_DefaultValue { get; set; }
        /// <summary>
        /// Shows a marker in the chart as the sonification plays through each point.
        /// </summary>
        public Boolean? ShowPlayMarker { get; set; }
        private Boolean? ShowPlayMarker_DefaultValue { get; set; }
        /// <summary>
        /// The type of track, influences how the options in mapping is handled.
        /// </summary>
        public ColumnSeriesSonificationTracksType Type { get; set; }
        private ColumnSeriesSonificationTracksType Type_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Converts the Tracks object to a Hashtable to be passed to the JSON parser
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Check if the hashtable has already been created
            if (h.Count > 0)
            {
                return h;
            }
            // Nested options go in as their own tables and only when they have entries.
            if (ActiveWhen.IsDirty(highcharts))
            {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }
            // Instrument is compared by reference, so any non-null object assigned here is
            // emitted.
            if (Instrument != Instrument_DefaultValue)
            {
                h.Add("instrument", Instrument);
            }
            if (InstrumentString != InstrumentString_DefaultValue)
            {
                h["instrument"] = InstrumentString;
            }
            if (Mapping.IsDirty(highcharts))
            {
                h.Add("mapping", Mapping.ToHashtable(highcharts));
            }
            if (MidiName != MidiName_DefaultValue)
            {
                h.Add("midiName", MidiName);
            }
            if (PointGrouping.IsDirty(highcharts))
            {
                h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }
            // The nullable comparison treats null as different from true, so a null value is
            // emitted as null.
            if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue)
            {
                h.Add("roundToMusicalNotes", RoundToMusicalNotes);
            }
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", ShowPlayMarker);
            }
            // The enum is written as text through FirstCharacterToLower, and the default
            // Instrument type is left out.
            if (Type != Type_DefaultValue)
            {
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }
            // Custom keys never replace the named keys that were set above.
            if(CustomFields.Count > 0)
            {
                foreach(object key in CustomFields.Keys)
                {
                    if(!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Returns an empty string unless ToHashtable has already filled the table.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Builds and caches the table, which also fixes the tables of the nested children.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
