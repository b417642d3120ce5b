using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsOrganizationSonificationContextTracks : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsOrganizationSonificationContextTracks()
        {
            // Both "instrument" properties feed the same JSON key. Instrument is compared by
            // reference against null, and InstrumentString by content against the four-character
            // text "null".
            ActiveWhen = ActiveWhen_DefaultValue = new PlotOptionsOrganizationSonificationContextTracksActiveWhen();
            Instrument = Instrument_DefaultValue = null;
            // Holds the literal text "null", not a null reference, so assigning null counts as a
            // change and writes a null "instrument".
            InstrumentString = InstrumentString_DefaultValue = "null";
            Mapping = Mapping_DefaultValue = new PlotOptionsOrganizationSonificationContextTracksMapping();
            MidiName = MidiName_DefaultValue = "";
            PointGrouping = PointGrouping_DefaultValue = new PlotOptionsOrganizationSonificationContextTracksPointGrouping();
            RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            TimeInterval = TimeInterval_DefaultValue = null;
            // Enum defaults are compared by value. Only a different member is written, with its
            // name converted to start lower-case.
            Type = Type_DefaultValue = PlotOptionsOrganizationSonificationContextTracksType.Instrument;
            ValueInterval = ValueInterval_DefaultValue = null;
            ValueMapFunction = ValueMapFunction_DefaultValue = PlotOptionsOrganizationSonificationContextTracksValueMapFunction.Linear;
            // The default is the text 'x' including the single quotes. A plain x without quotes
            // differs from it and is written.
            ValueProp = ValueProp_DefaultValue = "'x'";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// A dictionary for determining when this track is active or playing.
        /// If `undefined`/`null` this property will be ignored.
        /// </summary>
        public PlotOptionsOrganizationSonificationContextTracksActiveWhen ActiveWhen { get; set; }
        private PlotOptionsOrganizationSonificationContextTracksActiveWhen ActiveWhen_DefaultValue { get; set; }

        /// <summary>
        /// Select which instrument to play on the track. This option overrides the
        /// `instrument` property of the `defaultInstrumentOptions`.
        /// 
        /// If `instrument` is set to a string, it is interpreted as the name of the instrument.
        /// List of all available instruments:
        /// - msmc
        /// - msmcLead
        /// - msmcSoft
        /// - oscillator
        /// - pluck
        /// - organ
        /// - saw
        /// </summary>
        /// <value>
        /// 
        /// 	<para>Type: <a href='http://docs.microsoft.com/en-us/dotnet/api/System.Object'>Object</a></para>
        /// 	<para>Default: undefined</para>
        /// 	<para>Range: <a href='http://api.highcharts.com/highcharts/plotOptions.organization.sonification.contextTracks.instrument'>Read more</a></para>
        /// </value>
        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }

        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }

        public PlotOptionsOrganizationSonificationContextTracksMapping Mapping { get; set; }
        private PlotOptionsOrganizationSonificationContextTracksMapping Mapping_DefaultValue { get; set; }

        /// <summary>
        /// An optional internal name/identifier for the context track. Since the ID
        /// has to comply with JavaScript variable naming rules, the midiName option offers a more
        /// liberal naming of the track suitable for external naming, such as in the exported MIDI file.
        /// </summary>
        /// <value>
        /// 
        /// 	<para>Type: <a href='http://docs.microsoft.com/en-us/dotnet/api/System.String'>String</a></para>
        /// 	<para>Default: Sonification Context Track</para>
        /// 	<para>Range: <a href='http://api.highcharts.com/highcharts/plotOptions.organization.sonification.contextTracks.midiName'>Read more</a></para>
        /// </value>
        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }

        /// <summary>
        /// Since v8.0.2, context tracks have the same point grouping options
        /// as data tracks.
        /// </summary>
        public PlotOptionsOrganizationSonificationContextTracksPointGrouping PointGrouping { get; set; }
        private PlotOptionsOrganizationSonificationContextTracksPointGrouping PointGrouping_DefaultValue { get; set; }

        /// <summary>
        /// Pitch mapping specific option that rounds each note to musical notes.
        /// </summary>
        /// <value>
        /// 
        /// 	<para>Type: <a href='http://docs.microsoft.com/en-us/dotnet/api/System.Nullable'>Nullable</a>&lt;<a href='http://docs.microsoft.com/en-us/dotnet/api/System.Boolean'>Boolean</a>&gt;</para>
        /// 	<para>Default: true</para>
        /// 	<para>Range: <a href='http://api.highcharts.com/highcharts/plotOptions.organization.sonification.contextTracks.roundToMusicalNotes'>Read more</a></para>
        /// </value>
        public Nullable<bool> RoundToMusicalNotes { get; set; }
        private Nullable<bool> RoundToMusicalNotes_DefaultValue { get; set; }

        /// <summary>
        /// Flags whether to show the play marker on the context track when played.
        /// </summary>
        /// <value>
        /// 
        /// 	<para>Type: <a href='http://docs.microsoft.com/en-us/dotnet/api/System.Nullable'>Nullable</a>&lt;<a href='http://docs.microsoft.com/en-us/dotnet/api/System.Boolean'>Boolean</a>&gt;</para>
        /// 	<para>Default: true</para>
        /// 	<para>Range: <a href='http://api.highcharts.com/highcharts/plotOptions.organization.sonification.contextTracks.showPlayMarker'>Read more</a></para>
        /// </value>
        public Nullable<bool> ShowPlayMarker { get; set; }
        private Nullable<bool> ShowPlayMarker_DefaultValue { get; set; }

        /// <summary>
        /// Only available for tracks that do not use data point context.
        /// Use this option to set a fixed time interval between iterating between
        /// each mapping option. The value decides the duration in milliseconds.
        /// 
        /// See [timeInterval](#plotOptions.sonification.tracks.timeInterval) for more information.
        /// 
        /// Note that this option is only used when the sonification instrument is played
        /// through the context track points, for example using the
        /// `chart.sonification.showPlayMarker` API, or playing a series/point event.
        /// 
        /// When the sonification instrument is played by itself using the player controls
        /// or `chart.sonification.play() method` the time interval is not affected.
        /// </summary>
        /// <value>
        /// 
        /// 	<para>Type: <a href='http://docs.microsoft.com/en-us/dotnet/api/System.Nullable'>Nullable</a>&lt;<a href='http://docs.microsoft.com/en-us/dotnet/api/System.Double'>Double</a>&gt;</para>
        /// 	<para>Default: </para>
        /// 	<para>Range: <a href='http://api.highcharts.com/highcharts/plotOptions.organization.sonification.contextTracks.timeInterval'>Read more</a></para>
        /// </value>
        public Nullable<double> TimeInterval { get; set; }
        private Nullable<double> TimeInterval_DefaultValue { get; set; }

        /// <summary>
        /// When using historic or other sorted data as the sonification data source
        /// will use the resulting order from this function to traverse the data.
        /// By default the Context Track will play the dataset in the given order.
        /// 
        /// See [#plotOptions.sonification.tracks.type]
        /// (#plotOptions.sonification.tracks.type) for all available sorting options.
        /// </summary>
        public PlotOptionsOrganizationSonificationContextTracksType Type { get; set; }
        private PlotOptionsOrganizationSonificationContextTracksType Type_DefaultValue { get; set; }

        /// <summary>
        /// Only available for tracks that do not use data point context.
        /// Use this option to set a fixed value interval between iterating between
        /// each mapping option.
        /// 
        /// See [timeInterval](#plotOptions.sonification.tracks.timeInterval) for more information.
        /// </summary>
        /// <value>
        /// 
        /// 	<para>Type: <a href='http://docs.microsoft.com/en-us/dotnet/api/System.Nullable'>Nullable</a>&lt;<a href='http://docs.microsoft.com/en-us/dotnet/api/System.Double'>Double</a>&gt;</para>
        /// 	<para>Default: </para>
        /// 	<para>Range: <a href='http://api.highcharts.com/highcharts/plotOptions.organization.sonification.contextTracks.valueInterval'>Read more</a></para>
        /// </value>
        public Nullable<double> ValueInterval { get; set; }
        private Nullable<double> ValueInterval_DefaultValue { get; set; }

        /// <summary>
        /// A function determining how to map values to a new range.
        /// 
        /// If set to `undefined` or `linear`, a simple linear mapping will be used.
        /// List of all available functions:
        /// - linear
        /// - logarithmic
        /// - exponential
        /// - proportional
        /// </summary>
        public PlotOptionsOrganizationSonificationContextTracksValueMapFunction ValueMapFunction { get; set; }
        private PlotOptionsOrganizationSonificationContextTracksValueMapFunction ValueMapFunction_DefaultValue { get; set; }

        /// <summary>
        /// The mapping context (point) property to map the instrument values to.
        /// </summary>
        /// <value>
        /// 
        /// 	<para>Type: <a href='http://docs.microsoft.com/en-us/dotnet/api/System.String'>String</a></para>
        /// 	<para>Default: "x"</para>
        /// 	<para>Range: <a href='http://api.highcharts.com/highcharts/plotOptions.organization.sonification.contextTracks.valueProp'>Read more</a></para>
        /// </value>
        public string ValueProp { get; set; }
        private string ValueProp_DefaultValue { get; set; }

        /// <value>
        /// Any custom fields you want to add and use later on when handling events.
        /// </value>
        public Hashtable CustomFields { get; set; }
        #pragma warning disable 1591
        /// <summary>
        /// Builds the table once and caches it. The checks run in declaration order, and custom
        /// fields are added last.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return h;
            }

            if(ActiveWhen.IsDirty(highcharts)) {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }
            // The reference comparison means any non-null object, even a boxed value equal to
            // another default, is written.
            if(Instrument != Instrument_DefaultValue) {
                h.Add("instrument", Instrument);
            }
            // Writes to the same "instrument" key as Instrument, replacing it if both are set.
            if(InstrumentString != InstrumentString_DefaultValue) {
                h["instrument"] = InstrumentString;
            }
            if(Mapping.IsDirty(highcharts)) {
                h.Add("mapping", Mapping.ToHashtable(highcharts));
            }
            if(MidiName != MidiName_DefaultValue) {
                h.Add("midiName", MidiName);
            }
            if(PointGrouping.IsDirty(highcharts)) {
                h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }
            if(RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue) {
                h.Add("roundToMusicalNotes", RoundToMusicalNotes);
            }
            if(ShowPlayMarker != ShowPlayMarker_DefaultValue) {
                h.Add("showPlayMarker", ShowPlayMarker);
            }
            if(TimeInterval != TimeInterval_DefaultValue) {
                h.Add("timeInterval", TimeInterval);
            }
            // FirstCharacterToLower turns a member name such as Msmc into msmc for the JSON value.
            if(Type != Type_DefaultValue) {
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }
            if(ValueInterval != ValueInterval_DefaultValue) {
                h.Add("valueInterval", ValueInterval);
            }
            if(ValueMapFunction != ValueMapFunction_DefaultValue) {
                // Linear is the default and is never written. Other members are sent lower-cased
                // in the same way as Type.
                h.Add("valueMapFunction", highcharts.FirstCharacterToLower(ValueMapFunction.ToString()));
            }
            // String comparison is by content, so reassigning "'x'" writes nothing.
            if(ValueProp != ValueProp_DefaultValue) {
                h.Add("valueProp", ValueProp);
            }

            // A custom key is added only when no named option used it. A custom "instrument" is
            // dropped when either instrument property was set.
            if(CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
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
        /// Serializes the cached table only. Call ToHashtable first, otherwise an empty string is
        /// returned.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <exclude />
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            // Builds and caches the table. The parent relies on this before reading the table with
            // ToHashtable.
            return ToHashtable(highcharts).Count > 0;
        }
        #pragma warning restore 1591
    }
}
