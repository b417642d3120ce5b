/*
 * Describes one sonification context track of a lollipop series and turns its settings into a
 * Hashtable that holds only what differs from the constructor's defaults, for JSON output.
 * ToHashtable compares each scalar property with its private _DefaultValue twin. It asks each
 * nested object (ActiveWhen, Mapping, PointGrouping) through IsDirty, which builds and caches that
 * child's table, so the ToHashtable call right after returns the same instance. The first
 * non-empty result is kept in h and returned unchanged afterwards. ToJSON only serializes that
 * cache, so ToHashtable or IsDirty must run first.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class LollipopSeriesSonificationContextTracks : BaseObject
    {
        private Hashtable h = new Hashtable();

        public LollipopSeriesSonificationContextTracks() {
            // Each property and its _DefaultValue twin get the same value, so a fresh instance
            // yields an empty table until something is changed.
            this.ActiveWhen = this.ActiveWhen_DefaultValue = new LollipopSeriesSonificationContextTracksActiveWhen();
            this.Instrument = this.Instrument_DefaultValue = null;
            // The default is the four-letter text "null", not a null reference; string != compares
            // by value, so any other text, an empty string or null counts as set.
            this.InstrumentString = this.InstrumentString_DefaultValue = "null";
            this.Mapping = this.Mapping_DefaultValue = new LollipopSeriesSonificationContextTracksMapping();
            this.MidiName = this.MidiName_DefaultValue = "";
            this.PointGrouping = this.PointGrouping_DefaultValue = new LollipopSeriesSonificationContextTracksPointGrouping();
            this.RoundToMusicalNotes = this.RoundToMusicalNotes_DefaultValue = true;
            this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = true;
            this.TimeInterval = this.TimeInterval_DefaultValue = null;
            this.Type = this.Type_DefaultValue = LollipopSeriesSonificationContextTracksType.Instrument;
            this.ValueInterval = this.ValueInterval_DefaultValue = null;
            this.ValueMapFunction = this.ValueMapFunction_DefaultValue = LollipopSeriesSonificationContextTracksValueMapFunction.Linear;
            this.ValueProp = this.ValueProp_DefaultValue = "'x'";
            this.CustomFields = new Hashtable();
        }

        public LollipopSeriesSonificationContextTracksActiveWhen ActiveWhen { get; set; }
        private LollipopSeriesSonificationContextTracksActiveWhen ActiveWhen_DefaultValue { get; set; }
        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }
        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }
        public LollipopSeriesSonificationContextTracksMapping Mapping { get; set; }
        private LollipopSeriesSonificationContextTracksMapping Mapping_DefaultValue { get; set; }
        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }
        public LollipopSeriesSonificationContextTracksPointGrouping PointGrouping { get; set; }
        private LollipopSeriesSonificationContextTracksPointGrouping PointGrouping_DefaultValue { get; set; }
        public bool? RoundToMusicalNotes { get; set; }
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }
        public double? TimeInterval { get; set; }
        private double? TimeInterval_DefaultValue { get; set; }
        public LollipopSeriesSonificationContextTracksType Type { get; set; }
        private LollipopSeriesSonificationContextTracksType Type_DefaultValue { get; set; }
        public double? ValueInterval { get; set; }
        private double? ValueInterval_DefaultValue { get; set; }
        public LollipopSeriesSonificationContextTracksValueMapFunction ValueMapFunction { get; set; }
        private LollipopSeriesSonificationContextTracksValueMapFunction ValueMapFunction_DefaultValue { get; set; }
        public string ValueProp { get; set; }
        private string ValueProp_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            //If hashtable is empty, perform normal processing
            if (h.Count > 0) {
                // An empty result is not cached, so with nothing set every call runs all the
                // comparisons again.
                return h;
            }

            // ActiveWhen, Mapping and PointGrouping must not be null, since IsDirty is called on
            // them directly.
            if (ActiveWhen.IsDirty(highcharts)) {
                h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts));
            }
            // Instrument is typed object, so != compares references: any non-null value is written
            // as is.
            if (this.Instrument != Instrument_DefaultValue) {
                h.Add("instrument", this.Instrument);
            }
            // This writes the same "instrument" key as Instrument and replaces it if both
            // properties differ from their defaults.
            if (this.InstrumentString != InstrumentString_DefaultValue) {
                h["instrument"] = this.InstrumentString;
            }
            if (Mapping.IsDirty(highcharts)) {
                h.Add("mapping", this.Mapping.ToHashtable(highcharts));
            }
            if (this.MidiName != MidiName_DefaultValue) {
                h.Add("midiName", this.MidiName);
            }
            if (PointGrouping.IsDirty(highcharts)) {
                h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
            }
            // With a bool? default of true, both false and null differ, so either one writes the
            // key.
            if (this.RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue) {
                h.Add("roundToMusicalNotes", this.RoundToMusicalNotes);
            }
            if (this.ShowPlayMarker != ShowPlayMarker_DefaultValue) {
                h.Add("showPlayMarker", this.ShowPlayMarker);
            }
            if (this.TimeInterval != TimeInterval_DefaultValue) {
                // Example: TimeInterval = 100 differs from the null default and writes
                // "timeInterval": 100.
                h.Add("timeInterval", this.TimeInterval);
            }
            if (this.Type != Type_DefaultValue) {
                // Written only when Type is not Instrument, as the enum name passed through
                // highcharts.FirstCharacterToLower rather than its number.
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }
            if (this.ValueInterval != ValueInterval_DefaultValue) {
                h.Add("valueInterval", this.ValueInterval);
            }
            if (this.ValueMapFunction != ValueMapFunction_DefaultValue) {
                h.Add("valueMapFunction", highcharts.FirstCharacterToLower(ValueMapFunction.ToString()));
            }
            // ValueProp defaults to the text 'x' including its quotes, so a plain x without quotes
            // counts as changed.
            if (this.ValueProp != ValueProp_DefaultValue) {
                h.Add("valueProp", this.ValueProp);
            }
            // Custom fields come last and only under unused keys, so a built-in setting wins:
            // CustomFields["midiName"] is dropped once MidiName is set.
            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts) {
            // Without a prior build this returns an empty string rather than "{}".
            if (h.Count > 0) { 
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts) {
            // Builds and caches the table as a side effect, fixing the output from this point on.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
