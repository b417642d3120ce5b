using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Set defaults for btracks on the context point, for example the annotation mock point that is used to highlight data points.
    /// </summary>
    public class PlotOptionsAreaSonificationContextTracks :Highsoft.Web.Mvc.Charts.BaseObject
    {
        /// <summary>
        /// Defaults follow the chart library's context-track defaults. Note that InstrumentString
        /// defaults to the literal text "null", not to a null reference.
        /// </summary>
        public PlotOptionsAreaSonificationContextTracks()
        {
            ActiveWhen = ActiveWhen_DefaultValue = new Highsoft.Web.Mvc.Charts.PlotOptionsAreaSonificationContextTracksActiveWhen();
            Instrument = Instrument_DefaultValue = null;
            // Because the default is the four-character text, assigning a null reference counts as
            // a change and emits "instrument": null.
            InstrumentString = InstrumentString_DefaultValue = "null";
            Mapping = Mapping_DefaultValue = new Highsoft.Web.Mvc.Charts.PlotOptionsAreaSonificationContextTracksMapping();
            MidiName = MidiName_DefaultValue = "";
            PointGrouping = PointGrouping_DefaultValue = new Highsoft.Web.Mvc.Charts.PlotOptionsAreaSonificationContextTracksPointGrouping();
            RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            TimeInterval = TimeInterval_DefaultValue = null;
            Type = Type_DefaultValue = PlotOptionsAreaSonificationContextTracksType.Instrument;
            ValueInterval = ValueInterval_DefaultValue = null;
            ValueMapFunction = ValueMapFunction_DefaultValue = PlotOptionsAreaSonificationContextTracksValueMapFunction.Linear;
            // The default includes the quote characters, so plain x without quotes differs from it
            // and is emitted.
            ValueProp = ValueProp_DefaultValue = "'x'";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Once this holds entries, every later call returns it, and nested children are not
        /// revisited.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Set when this track should be active, can be defined by min and
        /// max values.
        /// </summary>
        public PlotOptionsAreaSonificationContextTracksActiveWhen ActiveWhen { get; set; }
        private PlotOptionsAreaSonificationContextTracksActiveWhen ActiveWhen_DefaultValue { get; set; }
        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }
        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }
        /// <summary>
        /// Define what data values that should be mapped to what instrument
        /// properties, like pan, frequency or volume.
        /// </summary>
        public PlotOptionsAreaSonificationContextTracksMapping Mapping { get; set; }
        private PlotOptionsAreaSonificationContextTracksMapping Mapping_DefaultValue { get; set; }
        /// <summary>
        /// Name of instrument preset in the sonification module in Highcharts.
        /// </summary>
        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }
        public PlotOptionsAreaSonificationContextTracksPointGrouping PointGrouping { get; set; }
        private PlotOptionsAreaSonificationContextTracksPointGrouping PointGrouping_DefaultValue { get; set; }
        /// <summary>
        /// Round time and value mapping numbers to musical notes.
        /// </summary>
        public bool? RoundToMusicalNotes { get; set; }
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }
        /// <summary>
        /// Whether to show a play marker on this instrument track.
        /// </summary>
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }
        /// <summary>
        /// Instead of using the times from actual data points, you can use a
        /// fixed time interval. Useful if you have an instrument track in
        /// addition to your main instrument.
        /// </summary>
        public double? TimeInterval { get; set; }
        private double? TimeInterval_DefaultValue { get; set; }
        public PlotOptionsAreaSonificationContextTracksType Type { get; set; }
        private PlotOptionsAreaSonificationContextTracksType Type_DefaultValue { get; set; }
        /// <summary>
        /// Use this as an alternative to value mappings, when the x values
        /// are equally distributed across a value range (for example [0,1,2,3,
        /// 4,5]).
        /// </summary>
        public double? ValueInterval { get; set; }
        private double? ValueInterval_DefaultValue { get; set; }
        /// <summary>
        /// Define the function to be used for value mapping in this track.
        /// </summary>
        public PlotOptionsAreaSonificationContextTracksValueMapFunction ValueMapFunction { get; set; }
        private PlotOptionsAreaSonificationContextTracksValueMapFunction ValueMapFunction_DefaultValue { get; set; }
        public string ValueProp { get; set; }
        private string ValueProp_DefaultValue { get; set; }
        /// <summary>
        /// A collection of key value pairs not currently available in the Highcharts API wrapper.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return this.h;
            // The nested object is written only when its own table is non-empty.
            if (ActiveWhen.IsDirty(highcharts))
                this.h.Add("activeWhen",ActiveWhen.ToHashtable(highcharts));
            // Both Instrument and InstrumentString write to the same "instrument" key;
            // InstrumentString replaces Instrument.
            if (Instrument != Instrument_DefaultValue)
                this.h.Add("instrument",Instrument);
            if (InstrumentString != InstrumentString_DefaultValue)
                this.h["instrument"] = InstrumentString;
            if (Mapping.IsDirty(highcharts))
                this.h.Add("mapping",Mapping.ToHashtable(highcharts));
            if (MidiName != MidiName_DefaultValue)
                this.h.Add("midiName",MidiName);
            if (PointGrouping.IsDirty(highcharts))
                this.h.Add("pointGrouping",PointGrouping.ToHashtable(highcharts));
            if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue)
                this.h.Add("roundToMusicalNotes",RoundToMusicalNotes);
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
                this.h.Add("showPlayMarker",ShowPlayMarker);
            if (TimeInterval != TimeInterval_DefaultValue)
                this.h.Add("timeInterval",TimeInterval);
            // Enum values are emitted with a lowercased first letter. For example, Value becomes
            // "value", though Value is the default and is skipped.
            if (Type != Type_DefaultValue)
                this.h.Add("type",highcharts.FirstCharacterToLower(Type.ToString()));
            if (ValueInterval != ValueInterval_DefaultValue)
                this.h.Add("valueInterval",ValueInterval);
            // This uses the same lowercasing as Type. A non-default member name is written with
            // its first letter in lower case.
            if (ValueMapFunction != ValueMapFunction_DefaultValue)
                this.h.Add("valueMapFunction",highcharts.FirstCharacterToLower(ValueMapFunction.ToString()));
            if (ValueProp != ValueProp_DefaultValue)
                this.h.Add("valueProp",ValueProp);
            // Custom fields fill only keys that are still absent, so they cannot replace
            // "instrument" or any other typed key.
            if (CustomFields.Count > 0)
                foreach(var key in CustomFields.Keys)
                    if (!this.h.ContainsKey(key))
                        this.h.Add(key, CustomFields[key]);
      
            return this.h;
        }
        /// <summary>
        /// Produces JSON only after ToHashtable has filled the cache. Otherwise it returns an empty
        /// string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return JsonConvert.SerializeObject(this.h);
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
