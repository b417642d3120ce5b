/*
 * Builds the option set for one sonification context track and turns it into a Hashtable for JSON
 * output. Only values that differ from the defaults captured in the constructor are written. The
 * nested ActiveWhen, Mapping and PointGrouping objects are included only when their own IsDirty
 * reports content, and their tables are embedded as nested values. The result is cached in the
 * field h, which IsDirty, ToHashtable and ToJSON all share. The first non-empty build fixes the
 * output, and ToJSON returns text only after one of the other two methods has filled it.
 */
using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsLollipopSonificationContextTracks : BaseObject
    {
        /// <summary>
        /// Output cache shared by ToHashtable, ToJSON and IsDirty; it stays empty until a build
        /// finds at least one changed value, dirty child or custom field.
        /// </summary>
        Hashtable h = new Hashtable();

        /// <summary>
        /// Sets each public property and its private _DefaultValue twin to the same starting value,
        /// and ToHashtable later compares against the twin. For nested objects both point to the
        /// same instance, but those are checked through IsDirty rather than by comparison.
        /// </summary>
        public PlotOptionsLollipopSonificationContextTracks()
        {
            this.ActiveWhen = ActiveWhen_DefaultValue = new PlotOptionsLollipopSonificationContextTracksActiveWhen();
            this.Instrument = Instrument_DefaultValue = (System.Object)null;
            // The default is the four-character text "null", not a null reference, so assigning a
            // null reference counts as a change and writes a null instrument entry.
            this.InstrumentString = InstrumentString_DefaultValue = "null";
            this.Mapping = Mapping_DefaultValue = new PlotOptionsLollipopSonificationContextTracksMapping();
            this.MidiName = MidiName_DefaultValue = "";
            this.PointGrouping = PointGrouping_DefaultValue = new PlotOptionsLollipopSonificationContextTracksPointGrouping();
            this.RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
            this.ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            this.TimeInterval = TimeInterval_DefaultValue = (double?)null;
            this.Type = Type_DefaultValue = PlotOptionsLollipopSonificationContextTracksType.Instrument;
            this.ValueInterval = ValueInterval_DefaultValue = (double?)null;
            this.ValueMapFunction = ValueMapFunction_DefaultValue = PlotOptionsLollipopSonificationContextTracksValueMapFunction.Linear;
            // The default includes the quote characters, so setting ValueProp to x without quotes
            // differs from "'x'" and is written out.
            this.ValueProp = ValueProp_DefaultValue = "'x'";
            this.CustomFields = new Hashtable();
        }

        public PlotOptionsLollipopSonificationContextTracksActiveWhen ActiveWhen { get; set; }
        private PlotOptionsLollipopSonificationContextTracksActiveWhen ActiveWhen_DefaultValue { get; set; }
        public System.Object Instrument { get; set; }
        private System.Object Instrument_DefaultValue { get; set; }
        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }
        public PlotOptionsLollipopSonificationContextTracksMapping Mapping { get; set; }
        private PlotOptionsLollipopSonificationContextTracksMapping Mapping_DefaultValue { get; set; }
        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }
        public PlotOptionsLollipopSonificationContextTracksPointGrouping PointGrouping { get; set; }
        private PlotOptionsLollipopSonificationContextTracksPointGrouping PointGrouping_DefaultValue { get; set; }
        public bool? RoundToMusicalNotes { get; set; }
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }
        public double? TimeInterval { get; set; }
        private double? TimeInterval_DefaultValue { get; set; }
        public PlotOptionsLollipopSonificationContextTracksType Type { get; set; }
        private PlotOptionsLollipopSonificationContextTracksType Type_DefaultValue { get; set; }
        public double? ValueInterval { get; set; }
        private double? ValueInterval_DefaultValue { get; set; }
        public PlotOptionsLollipopSonificationContextTracksValueMapFunction ValueMapFunction { get; set; }
        private PlotOptionsLollipopSonificationContextTracksValueMapFunction ValueMapFunction_DefaultValue { get; set; }
        public string ValueProp { get; set; }
        private string ValueProp_DefaultValue { get; set; }

        /// <summary>
        /// Extra keys merged after the typed options; it must not be null, since ToHashtable reads
        /// its Count.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Returns the cached table when it already has entries, so property changes made after a
        /// non-empty build are not reflected; an empty cache is rebuilt on every call.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // IsDirty on a nested object fills that object's own cache, so the ToHashtable call
            // right after returns the same table; a null ActiveWhen, Mapping or PointGrouping
            // would throw here.
            if (this.ActiveWhen.IsDirty(highcharts))
            {
                h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts));
            }
            // Object comparison is by reference against the null default, so any non-null
            // Instrument is written.
            if (this.Instrument != Instrument_DefaultValue)
            {
                h.Add("instrument", this.Instrument);
            }
            // The indexer rather than Add lets InstrumentString replace an instrument entry
            // already added above without a duplicate-key exception; when both are set, the string
            // wins.
            if (this.InstrumentString != InstrumentString_DefaultValue)
            {
                h["instrument"] = this.InstrumentString;
            }
            if (this.Mapping.IsDirty(highcharts))
            {
                h.Add("mapping", this.Mapping.ToHashtable(highcharts));
            }
            if (this.MidiName != MidiName_DefaultValue)
            {
                h.Add("midiName", this.MidiName);
            }
            if (this.PointGrouping.IsDirty(highcharts))
            {
                h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
            }
            // Nullable comparison: with a default of true, both false and null count as changes
            // and are written.
            if (this.RoundToMusicalNotes != this.RoundToMusicalNotes_DefaultValue)
            {
                h.Add("roundToMusicalNotes", this.RoundToMusicalNotes);
            }
            if (this.ShowPlayMarker != this.ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", this.ShowPlayMarker);
            }
            // Any number, including 0, differs from the null default; for example TimeInterval = 0
            // writes timeInterval: 0.
            if (this.TimeInterval != this.TimeInterval_DefaultValue)
            {
                h.Add("timeInterval", this.TimeInterval);
            }
            // Enum values are written as their member name passed through
            // highcharts.FirstCharacterToLower, and the default Instrument member is never
            // written.
            if (this.Type != Type_DefaultValue)
            {
                h.Add("type", highcharts.FirstCharacterToLower(this.Type.ToString()));
            }
            if (this.ValueInterval != this.ValueInterval_DefaultValue)
            {
                h.Add("valueInterval", this.ValueInterval);
            }
            if (this.ValueMapFunction != ValueMapFunction_DefaultValue)
            {
                h.Add("valueMapFunction", highcharts.FirstCharacterToLower(this.ValueMapFunction.ToString()));
            }
            if (this.ValueProp != ValueProp_DefaultValue)
            {
                h.Add("valueProp", this.ValueProp);
            }

            // Custom entries are added only for keys not already set by a typed property, so a
            // custom midiName is ignored when MidiName was changed.
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                        h.Add(key, CustomFields[key]);
                }
            }

            return h;
        }

        /// <summary>
        /// Serializes only the cached table and returns an empty string when it is empty, so
        /// ToHashtable or IsDirty must run first.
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
        /// Dirty means the build produced at least one entry; the call also fills the cache as a
        /// side effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
