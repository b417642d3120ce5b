/*
 * Describes a group of track options made of nested option objects for activation, mapping and
 * point grouping, plus scalar, string and enum settings. ToHashtable writes only entries that
 * differ from the defaults captured in the constructor. It renders enums as their name passed
 * through highcharts.FirstCharacterToLower, and CustomFields fills any keys left unused. The built
 * table is cached in h, which IsDirty fills and ToJSON reads, so a parent can probe with IsDirty
 * and then fetch with ToHashtable without duplicate inserts.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class PlotOptionsTimelineSonificationContextTracks : BaseObject
    {
        /// <summary>
        /// Cache filled by the first ToHashtable call that finds anything to write.
        /// </summary>
        Hashtable h = new Hashtable();

        public PlotOptionsTimelineSonificationContextTracks()
        {
            this.ActiveWhen = this.ActiveWhen_DefaultValue = new PlotOptionsTimelineSonificationContextTracksActiveWhen();
            // Instrument (an object, default null) and InstrumentString (default the text "null",
            // not a null reference) are two ways to give "instrument". Setting InstrumentString to
            // a null reference counts as a change and writes null.
            this.Instrument = this.Instrument_DefaultValue = null;
            this.InstrumentString = this.InstrumentString_DefaultValue = "null";
            this.Mapping = this.Mapping_DefaultValue = new PlotOptionsTimelineSonificationContextTracksMapping();
            this.MidiName = this.MidiName_DefaultValue = "";
            this.PointGrouping = this.PointGrouping_DefaultValue = new PlotOptionsTimelineSonificationContextTracksPointGrouping();
            this.RoundToMusicalNotes = this.RoundToMusicalNotes_DefaultValue = true;
            this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = true;
            this.TimeInterval = this.TimeInterval_DefaultValue = null;
            // ToHashtable compares against these enum defaults, so explicitly setting Type to
            // Instrument or ValueMapFunction to Linear emits nothing.
            this.Type = this.Type_DefaultValue = PlotOptionsTimelineSonificationContextTracksType.Instrument;
            this.ValueInterval = this.ValueInterval_DefaultValue = null;
            this.ValueMapFunction = this.ValueMapFunction_DefaultValue = PlotOptionsTimelineSonificationContextTracksValueMapFunction.Linear;
            // The default is the literal 'x' including its quotes. Only a different string, or
            // null, is written.
            this.ValueProp = this.ValueProp_DefaultValue = "'x'";
            this.CustomFields = new Hashtable();
        }

        // ActiveWhen
        public PlotOptionsTimelineSonificationContextTracksActiveWhen ActiveWhen { get; set; }

        private PlotOptionsTimelineSonificationContextTracksActiveWhen ActiveWhen_DefaultValue { get; set; }

        // Instrument
        public object Instrument { get; set; }

        private object Instrument_DefaultValue { get; set; }

        // InstrumentString
        public string InstrumentString { get; set; }

        private string InstrumentString_DefaultValue { get; set; }

        // Mapping
        public PlotOptionsTimelineSonificationContextTracksMapping Mapping { get; set; }

        private PlotOptionsTimelineSonificationContextTracksMapping Mapping_DefaultValue { get; set; }

        // MidiName
        public string MidiName { get; set; }

        private string MidiName_DefaultValue { get; set; }

        // PointGrouping
        public PlotOptionsTimelineSonificationContextTracksPointGrouping PointGrouping { get; set; }

        private PlotOptionsTimelineSonificationContextTracksPointGrouping PointGrouping_DefaultValue { get; set; }

        // RoundToMusicalNotes
        public bool? RoundToMusicalNotes { get; set; }

        private bool? RoundToMusicalNotes_DefaultValue { get; set; }

        // ShowPlayMarker
        public bool? ShowPlayMarker { get; set; }

        private bool? ShowPlayMarker_DefaultValue { get; set; }

        // TimeInterval
        public double? TimeInterval { get; set; }

        private double? TimeInterval_DefaultValue { get; set; }

        // Type
        public PlotOptionsTimelineSonificationContextTracksType Type { get; set; }

        private PlotOptionsTimelineSonificationContextTracksType Type_DefaultValue { get; set; }

        // ValueInterval
        public double? ValueInterval { get; set; }

        private double? ValueInterval_DefaultValue { get; set; }

        // ValueMapFunction
        public PlotOptionsTimelineSonificationContextTracksValueMapFunction ValueMapFunction { get; set; }

        private PlotOptionsTimelineSonificationContextTracksValueMapFunction ValueMapFunction_DefaultValue { get; set; }

        // ValueProp
        public string ValueProp { get; set; }

        private string ValueProp_DefaultValue { get; set; }

        // CustomFields
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returning the cached table avoids re-running Hashtable.Add on keys already present,
            // which would throw. As a result, property edits made after the first build are not
            // reflected.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (this.ActiveWhen.IsDirty(highcharts))
            {
                this.h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts));
            }

            // Instrument and InstrumentString both write "instrument"; if both are set,
            // InstrumentString replaces Instrument.
            if (this.Instrument != this.Instrument_DefaultValue)
            {
                // Comparing two object references tests identity, so any non-null Instrument is
                // written, whatever its contents.
                this.h.Add("instrument", this.Instrument);
            }

            if (this.InstrumentString != this.InstrumentString_DefaultValue)
            {
                // Uses indexer assignment rather than Add, so it overwrites an "instrument" entry
                // from the step above instead of throwing.
                this.h["instrument"] = this.InstrumentString;
            }

            if (this.Mapping.IsDirty(highcharts))
            {
                this.h.Add("mapping", this.Mapping.ToHashtable(highcharts));
            }

            if (this.MidiName != this.MidiName_DefaultValue)
            {
                this.h.Add("midiName", this.MidiName);
            }

            if (this.PointGrouping.IsDirty(highcharts))
            {
                this.h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
            }

            // Both flags default to true, so setting either to false or null adds it.
            if (this.RoundToMusicalNotes != this.RoundToMusicalNotes_DefaultValue)
            {
                this.h.Add("roundToMusicalNotes", this.RoundToMusicalNotes);
            }

            if (this.ShowPlayMarker != this.ShowPlayMarker_DefaultValue)
            {
                this.h.Add("showPlayMarker", this.ShowPlayMarker);
            }

            // These nullable doubles default to null, so any value, 0 included, is written. For
            // example, TimeInterval = 0 gives "timeInterval": 0.
            if (this.TimeInterval != this.TimeInterval_DefaultValue)
            {
                this.h.Add("timeInterval", this.TimeInterval);
            }

            if (this.Type != this.Type_DefaultValue)
            {
                // Only a Type other than Instrument reaches here, and its enum name goes in after
                // passing through highcharts.FirstCharacterToLower.
                this.h.Add("type", highcharts.FirstCharacterToLower(this.Type.ToString()));
            }

            if (this.ValueInterval != this.ValueInterval_DefaultValue)
            {
                this.h.Add("valueInterval", this.ValueInterval);
            }

            if (this.ValueMapFunction != this.ValueMapFunction_DefaultValue)
            {
                this.h.Add("valueMapFunction", highcharts.FirstCharacterToLower(this.ValueMapFunction.ToString()));
            }

            if (this.ValueProp != this.ValueProp_DefaultValue)
            {
                this.h.Add("valueProp", this.ValueProp);
            }

            // Adding Custom Fields
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // A custom "type" key is dropped only when Type differs from Instrument;
                    // otherwise it passes through as given.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes the cache with Newtonsoft.Json, and returns "" if h has not been built or
            // is empty.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // True when any named or custom entry was produced; it also leaves h populated.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
