using Newtonsoft.Json;
using System;
using System.Collections;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Track options for the series sonification. Simple values are written when they differ from
    /// their defaults, and nested objects are written when they have content.
    /// </summary>
    public class PlotOptionsVectorSonificationTracks : BaseObject
    {

        /// <summary>
        /// Constructor for PlotOptionsVectorSonificationTracks
        /// </summary>
        public PlotOptionsVectorSonificationTracks()
        {
            ActiveWhen = ActiveWhen_DefaultValue = new PlotOptionsVectorSonificationTracksActiveWhen();
            // Instrument and InstrumentString both feed the "instrument" key; InstrumentString
            // replaces Instrument if both are set.
            Instrument = Instrument_DefaultValue = null;
            // The default is the four-letter text "null", not a null reference. Assigning null
            // counts as a change.
            InstrumentString = InstrumentString_DefaultValue = "null";
            Mapping = Mapping_DefaultValue = new PlotOptionsVectorSonificationTracksMapping();
            // The default is an empty string, so any non-empty name is written.
            MidiName = MidiName_DefaultValue = "";
            PointGrouping = PointGrouping_DefaultValue = new PlotOptionsVectorSonificationTracksPointGrouping();
            RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            Type = Type_DefaultValue = PlotOptionsVectorSonificationTracksType.Instrument;
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Filled once by ToHashtable. After it is non-empty, later changes to this object are
        /// ignored.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        ///     <para>If set, only the tracks that is currently active is played.</para>
        /// <para></para>
        /// </summary>
        public PlotOptionsVectorSonificationTracksActiveWhen ActiveWhen { get; set; }

        private PlotOptionsVectorSonificationTracksActiveWhen ActiveWhen_DefaultValue { get; set; }

        /// <summary>
        ///     <para>The instrument to use for sonifying this track, if the track type
        /// is set to <code>instrument</code>.</para>
        /// <para></para>
        /// </summary>
        public object Instrument { get; set; }

        private object Instrument_DefaultValue { get; set; }

        /// <summary>
        ///     <para>The instrument to use for sonifying this track, if the track type
        /// is set to <code>instrument</code>.</para>
        /// <para></para>
        /// </summary>
        public string InstrumentString { get; set; }

        private string InstrumentString_DefaultValue { get; set; }

        /// <summary>
        ///     <para>Provides mapping options to control the relation between the data and
        /// which musical notes to play.</para>
        /// <para></para>
        /// </summary>
        public PlotOptionsVectorSonificationTracksMapping Mapping { get; set; }

        private PlotOptionsVectorSonificationTracksMapping Mapping_DefaultValue { get; set; }

        /// <summary>
        ///     <para>The instrument to use for sonifying this track, if the track type
        /// is set to <code>midi</code>. Can be a number (General MIDI instrument
        /// number), a General MIDI instrument name = string, or a custom file
        /// definition = object where the custom file is set to the name of the
        /// instrument file in the </para>
        /// <para></para>
        /// </summary>
        public string MidiName { get; set; }

        private string MidiName_DefaultValue { get; set; }

        public PlotOptionsVectorSonificationTracksPointGrouping PointGrouping { get; set; }

        private PlotOptionsVectorSonificationTracksPointGrouping PointGrouping_DefaultValue { get; set; }

        /// <summary>
        ///     <para>When enabled, the frequency values will be rounded to the nearest
        /// note in a chromatic scale.</para>
        /// <para></para>
        /// </summary>
        public bool? RoundToMusicalNotes { get; set; }

        private bool? RoundToMusicalNotes_DefaultValue { get; set; }

        /// <summary>
        ///     <para>Show a play marker in the upper left of the chart when playing the
        /// sonification.</para>
        /// <para></para>
        /// </summary>
        public bool? ShowPlayMarker { get; set; }

        private bool? ShowPlayMarker_DefaultValue { get; set; }

        /// <summary>
        ///     <para>The type of track represents how the data should be sonificated.
        /// Can be an instrument or a Earcon.</para>
        /// <para></para>
        /// </summary>
        public PlotOptionsVectorSonificationTracksType Type { get; set; }

        private PlotOptionsVectorSonificationTracksType Type_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Nested objects share their instance with the default, so their own IsDirty decides
            // whether they are written. They must not be null.
            if (ActiveWhen.IsDirty(highcharts))
            {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }

            // Object values are compared by reference. Any non-null object is written as is.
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

            if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue)
            {
                h.Add("roundToMusicalNotes", RoundToMusicalNotes);
            }

            if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", ShowPlayMarker);
            }

            if (Type != Type_DefaultValue)
            {
                // The enum name is written with its first letter lowered, for example Instrument
                // becomes "instrument".
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }

            // Add custom fields (developer-defined fields, not available in Highcharts API).
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // A named option already written wins over a custom field with the same key.
                    if (!h.ContainsKey(key))
                    {                        
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Returns an empty string unless ToHashtable or IsDirty has already filled the table.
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
        /// Calling this also fills the output table, and its result decides whether a parent writes
        /// this object.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
