using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Contains configuration options for the tracks of data and
    /// how they map to musical instruments.
    /// </summary>
    public class WindbarbSeriesSonificationContextTracks : BaseObject
    {
        /// <summary>
        /// Cache of the collected options. Once it holds any entry, ToHashtable and ToJSON reuse it
        /// as is, so property changes made after that are not picked up.
        /// </summary>
        Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor.
        /// </summary>
        public WindbarbSeriesSonificationContextTracks ()
        {
            // Each default is the same instance as the live value. For nested objects, IsDirty on
            // their own contents decides output, not reference equality.
            this.ActiveWhen = this.ActiveWhen_DefaultValue = new WindbarbSeriesSonificationContextTracksActiveWhen();
            this.Instrument = this.Instrument_DefaultValue = null;
            // The default is the four-character text "null", not a null reference. Assigning a C#
            // null therefore differs from the default and is emitted.
            this.InstrumentString = this.InstrumentString_DefaultValue = "null";
            this.Mapping = this.Mapping_DefaultValue = new WindbarbSeriesSonificationContextTracksMapping();
            this.MidiName = this.MidiName_DefaultValue = "";
            this.PointGrouping = this.PointGrouping_DefaultValue = new WindbarbSeriesSonificationContextTracksPointGrouping();
            this.RoundToMusicalNotes = this.RoundToMusicalNotes_DefaultValue = true;
            this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = true;
            this.TimeInterval = this.TimeInterval_DefaultValue = null;
            this.Type = this.Type_DefaultValue = WindbarbSeriesSonificationContextTracksType.Instrument;
            this.ValueInterval = this.ValueInterval_DefaultValue = null;
            this.ValueMapFunction = this.ValueMapFunction_DefaultValue = WindbarbSeriesSonificationContextTracksValueMapFunction.Linear;
            // The default holds the quotes as part of the text. Plain x differs from it and is
            // emitted.
            this.ValueProp = this.ValueProp_DefaultValue = "'x'";
            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// A configuration object to define under what conditions the
        /// sonification track should be active.
        ///
        /// Requires the module `modules/sonification.js`.
        /// </summary>
        public WindbarbSeriesSonificationContextTracksActiveWhen ActiveWhen { get; set; }
        /// <exclude />
        private WindbarbSeriesSonificationContextTracksActiveWhen ActiveWhen_DefaultValue { get; set; }
        /// <summary>
        /// Instruments and instrument paths can be referenced in a string.
        /// This is the id of the instrument to use when the track type is
        /// an "instrument".
        ///
        /// Use also instrument.path to point to a path if using the calculated
        /// instrument type.
        /// </summary>
        public object Instrument { get; set; }
        /// <exclude />
        private object Instrument_DefaultValue { get; set; }
        /// <exclude />
        public string InstrumentString { get; set; }
        /// <exclude />
        private string InstrumentString_DefaultValue { get; set; }
        /// <summary>
        /// An object defining how data maps to instrument parameters.
        /// Setting any of these to `null` disables that parameter.
        ///
        /// Requires the module `modules/sonification.js`.
        /// </summary>
        public WindbarbSeriesSonificationContextTracksMapping Mapping { get; set; }
        /// <exclude />
        private WindbarbSeriesSonificationContextTracksMapping Mapping_DefaultValue { get; set; }
        /// <summary>
        /// A MIDI instrument name. Shorthand for setting `instrument` to a
        /// MIDI instrument.
        /// </summary>
        public string MidiName { get; set; }
        /// <exclude />
        private string MidiName_DefaultValue { get; set; }
        /// <summary>
        /// Provide a point grouping algorithm to downsample data in the
        /// audible range - to avoid producing sounds too close to each
        /// other.
        /// </summary>
        public WindbarbSeriesSonificationContextTracksPointGrouping PointGrouping { get; set; }
        /// <exclude />
        private WindbarbSeriesSonificationContextTracksPointGrouping PointGrouping_DefaultValue { get; set; }
        /// <summary>
        /// When using the instrument type track for sonification, this
        /// controls whether to let the mapping for pitch/frequency be
        /// based on the musical notes of the western music scale,
        /// instead of a continuous scale.
        ///
        /// Should only be used with instruments that can play discrete
        /// notes, such as most MIDI instruments.
        /// </summary>
        public Nullable<bool> RoundToMusicalNotes { get; set; }
        /// <exclude />
        private Nullable<bool> RoundToMusicalNotes_DefaultValue { get; set; }
        /// <summary>
        /// Whether to show a play marker for the track.
        /// </summary>
        public Nullable<bool> ShowPlayMarker { get; set; }
        /// <exclude />
        private Nullable<bool> ShowPlayMarker_DefaultValue { get; set; }
        /// <summary>
        /// What time interval to play track within, in milliseconds.
        /// </summary>
        public Nullable<double> TimeInterval { get; set; }
        /// <exclude />
        private Nullable<double> TimeInterval_DefaultValue { get; set; }
        /// <summary>
        /// The track type for a sonification track. Note that the mapping
        /// option must match the track type.
        ///
        /// Requires the module `modules/sonification.js`.
        /// </summary>
        public WindbarbSeriesSonificationContextTracksType Type { get; set; }
        /// <exclude />
        private WindbarbSeriesSonificationContextTracksType Type_DefaultValue { get; set; }
        /// <summary>
        /// If the data range within a context should not be the extremes
        /// along the established value axis, and instead a manual interval,
        /// this is the interval of the axis.
        /// </summary>
        public Nullable<double> ValueInterval { get; set; }
        /// <exclude />
        private Nullable<double> ValueInterval_DefaultValue { get; set; }
        /// <summary>
        /// How to map values from a point to an output within a mapping
        /// context. Linear is the default.
        /// </summary>
        public WindbarbSeriesSonificationContextTracksValueMapFunction ValueMapFunction { get; set; }
        /// <exclude />
        private WindbarbSeriesSonificationContextTracksValueMapFunction ValueMapFunction_DefaultValue { get; set; }
        /// <summary>
        /// What point property to test the value of to see if the track
        /// is active.
        /// </summary>
        public string ValueProp { get; set; }
        /// <exclude />
        private string ValueProp_DefaultValue { get; set; }

        /// <exclude />
        public Hashtable CustomFields { get; set; }

        /// <exclude />
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cache is returned unchanged. An empty result is rebuilt on every call,
            // because nothing was stored.
            if (h.Count > 0)
            {
                return h;
            }

            // Nested objects are emitted only when they collect at least one entry. Their
            // ToHashtable is called twice here, once through IsDirty, and the second call returns
            // the cached table.
            if ((ActiveWhen.IsDirty(highcharts)))
            {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }

            // Instrument is typed object, so this is reference comparison against null. Any
            // non-null value, including a boxed one, counts as changed.
            if (Instrument != Instrument_DefaultValue)
            {
                h.Add("instrument", Instrument);
            }

            // This writes the same "instrument" key as the property above, and replaces it if
            // both differ from their defaults.
            if (InstrumentString != InstrumentString_DefaultValue)
            {
                h["instrument"] = InstrumentString;
            }

            if ((Mapping.IsDirty(highcharts)))
            {
                h.Add("mapping", Mapping.ToHashtable(highcharts));
            }

            // String operands compare by value here, so a newly built "" equals the default and is
            // skipped.
            if (MidiName != MidiName_DefaultValue)
            {
                h.Add("midiName", MidiName);
            }

            if ((PointGrouping.IsDirty(highcharts)))
            {
                h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }

            // Nullable comparison: setting null differs from the true default and emits a null
            // value.
            if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue)
            {
                h.Add("roundToMusicalNotes", RoundToMusicalNotes);
            }

            if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", ShowPlayMarker);
            }

            if (TimeInterval != TimeInterval_DefaultValue)
            {
                h.Add("timeInterval", TimeInterval);
            }

            if (Type != Type_DefaultValue)
            {
                // Enum names are emitted with a lowercase first letter, so Instrument becomes
                // "instrument".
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
            // Custom fields never overwrite a named option. A custom key equal to one already
            // added is skipped.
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

        /// <exclude />
        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes only what the cache already holds. If ToHashtable has not run, or it
            // produced nothing, the result is "" rather than "{}".
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <exclude />
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Also fills the cache as a side effect, so a later ToJSON call has content to
            // serialize.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
