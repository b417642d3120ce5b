/*
 * Builds the option table for one sonification context track: its activation rule, instrument,
 * value mapping, point grouping, timing and play-marker settings. Only values that differ from the
 * constructor defaults are added, under their JSON key names. Nested objects are checked with
 * IsDirty and embedded as their own tables, and enums are written as text. The result is cached in
 * h, and ToJSON serializes only that cache, so ToHashtable or IsDirty has to run first.
 */
using System;
using System.Collections;

using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsAreasplineSonificationContextTracks : BaseObject
    {
        /// <summary>
        /// Cache of the built table. Once it has entries, it is returned unchanged. While it is
        /// empty, every call rebuilds it.
        /// </summary>
        private Hashtable h = new Hashtable();

        public PlotOptionsAreasplineSonificationContextTracks()
        {
            ActiveWhen_DefaultValue = ActiveWhen = new PlotOptionsAreasplineSonificationContextTracksActiveWhen();
            // Instrument (object) and InstrumentString (text) both map to the JSON key
            // "instrument". If both differ from their defaults, InstrumentString replaces
            // Instrument.
            Instrument_DefaultValue = Instrument = null;
            // The default is the four-letter text "null", not a null reference. Assigning
            // InstrumentString = null therefore counts as a change and writes "instrument": null,
            // replacing any Instrument value under that key.
            InstrumentString_DefaultValue = InstrumentString = "null";
            Mapping_DefaultValue = Mapping = new PlotOptionsAreasplineSonificationContextTracksMapping();
            MidiName_DefaultValue = MidiName = "";
            PointGrouping_DefaultValue = PointGrouping = new PlotOptionsAreasplineSonificationContextTracksPointGrouping();
            RoundToMusicalNotes_DefaultValue = RoundToMusicalNotes = true;
            ShowPlayMarker_DefaultValue = ShowPlayMarker = true;
            TimeInterval_DefaultValue = TimeInterval = null;
            Type_DefaultValue = Type = PlotOptionsAreasplineSonificationContextTracksType.Speech;
            ValueInterval_DefaultValue = ValueInterval = null;
            ValueMapFunction_DefaultValue = ValueMapFunction = PlotOptionsAreasplineSonificationContextTracksValueMapFunction.Linear;
            // The default includes the single quotes, so ValueProp = "x" differs from it and is
            // emitted.
            ValueProp_DefaultValue = ValueProp = "'x'";
            CustomFields = new Hashtable();
        }

        public PlotOptionsAreasplineSonificationContextTracksActiveWhen ActiveWhen { get; set; }
        private PlotOptionsAreasplineSonificationContextTracksActiveWhen ActiveWhen_DefaultValue { get; set; }

        private object Instrument_DefaultValue { get; set; }
        /// <summary>
        /// Typed as object, so ToHashtable compares it by reference with its null default. Any
        /// assigned value is added as is, and Json.NET serializes whatever it holds.
        /// </summary>
        public object Instrument { get; set; }

        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }

        public PlotOptionsAreasplineSonificationContextTracksMapping Mapping { get; set; }
        private PlotOptionsAreasplineSonificationContextTracksMapping Mapping_DefaultValue { get; set; }

        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }

        public PlotOptionsAreasplineSonificationContextTracksPointGrouping PointGrouping { get; set; }
        private PlotOptionsAreasplineSonificationContextTracksPointGrouping PointGrouping_DefaultValue { get; set; }

        public bool? RoundToMusicalNotes { get; set; }
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }

        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }

        public double? TimeInterval { get; set; }
        private double? TimeInterval_DefaultValue { get; set; }

        public PlotOptionsAreasplineSonificationContextTracksType Type { get; set; }
        private PlotOptionsAreasplineSonificationContextTracksType Type_DefaultValue { get; set; }

        public double? ValueInterval { get; set; }
        private double? ValueInterval_DefaultValue { get; set; }

        public PlotOptionsAreasplineSonificationContextTracksValueMapFunction ValueMapFunction { get; set; }
        private PlotOptionsAreasplineSonificationContextTracksValueMapFunction ValueMapFunction_DefaultValue { get; set; }

        public string ValueProp { get; set; }
        private string ValueProp_DefaultValue { get; set; }


        public Hashtable CustomFields
        { get; set; }

        /// <summary>
        /// Builds changed settings in a fixed order. Instrument comes before InstrumentString,
        /// which replaces it under the shared key.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // ActiveWhen, Mapping and PointGrouping must be non-null here, since IsDirty is called
            // on them directly. Each child caches its own table during IsDirty.
            if (ActiveWhen.IsDirty(highcharts))
            {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }
            if (Instrument != Instrument_DefaultValue)
            {
                h.Add("instrument", Instrument);
            }
            if (InstrumentString != InstrumentString_DefaultValue)
            {
                // Uses the indexer rather than Add, because Add would throw ArgumentException when
                // Instrument has already put the key in. The indexer sets the key or replaces its
                // value.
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
            // The nullable numbers default to null, so any number, 0 included, is emitted. Only
            // setting the value back to null leaves the key out.
            if (TimeInterval != TimeInterval_DefaultValue)
            {
                h.Add("timeInterval", TimeInterval);
            }
            if (Type != Type_DefaultValue)
            {
                // Writes the enum member name from ToString after passing it through
                // highcharts.FirstCharacterToLower. Speech is the default and is not written.
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }
            if (ValueInterval != ValueInterval_DefaultValue)
            {
                h.Add("valueInterval", ValueInterval);
            }
            if (ValueMapFunction != ValueMapFunction_DefaultValue)
            {
                h.Add("valueMapFunction", highcharts.FirstCharacterToLower(ValueMapFunction.ToString()));
            }
            if (ValueProp != ValueProp_DefaultValue)
            {
                h.Add("valueProp", ValueProp);
            }
            // Merged after all named settings, and only under unused keys, so a named setting that
            // was emitted takes precedence over a custom entry with the same key.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Serializes only the cached table. The result is "" if nothing changed or if no build has
        /// run.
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
        /// Performs a full build, so calling it fills h as a side effect. A parent's later
        /// ToHashtable call then gets this cached table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
