using System;
using System.Collections;
using System.Linq;
using System.Runtime.Serialization.Json;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Option block for one sonification track of a polygon series. Only values that differ from
    /// the defaults set in the constructor are written out, so an untouched instance serializes to
    /// nothing.
    /// </summary>
    public class PolygonSeriesSonificationContextTracks : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Each property and its private _DefaultValue start as the same value. ToHashtable
        /// compares the two, so a default changed here also changes what counts as "set".
        /// </summary>
        public PolygonSeriesSonificationContextTracks()
        {
            this.ActiveWhen = this.ActiveWhen_DefaultValue = new PolygonSeriesSonificationContextTracksActiveWhen();
            this.Instrument = this.Instrument_DefaultValue = null;
            // The default is the four-character text "null", not a null reference. Setting
            // InstrumentString to null therefore counts as a change and adds an "instrument" entry
            // whose value is null.
            this.InstrumentString = this.InstrumentString_DefaultValue = "null";
            this.Mapping = this.Mapping_DefaultValue = new PolygonSeriesSonificationContextTracksMapping();
            this.MidiName = this.MidiName_DefaultValue = "";
            this.PointGrouping = this.PointGrouping_DefaultValue = new PolygonSeriesSonificationContextTracksPointGrouping();
            this.RoundToMusicalNotes = this.RoundToMusicalNotes_DefaultValue = true;
            this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = true;
            this.TimeInterval = this.TimeInterval_DefaultValue = null;
            this.Type = this.Type_DefaultValue = PolygonSeriesSonificationContextTracksType.Instrument;
            this.ValueInterval = this.ValueInterval_DefaultValue = null;
            this.ValueMapFunction = this.ValueMapFunction_DefaultValue = PolygonSeriesSonificationContextTracksValueMapFunction.Linear;
            // The default includes the single quotes, so assigning plain x differs from it and is
            // emitted.
            this.ValueProp = this.ValueProp_DefaultValue = "'x'";

            /* Custom Fields */
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Defines when the track should be silent and active based on the
        /// `prop` value of the point. This can be a combination of multiple conditions.
        /// </summary>
        [JsonProperty("activeWhen")]
        public PolygonSeriesSonificationContextTracksActiveWhen ActiveWhen { get; set; }

        /// <summary>
        /// Nested option objects are compared by IsDirty rather than by reference, so replacing
        /// ActiveWhen with a fresh, empty instance emits nothing.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private PolygonSeriesSonificationContextTracksActiveWhen ActiveWhen_DefaultValue { get; set; }

        /// <summary>An instrument preset to use for this track.</summary>
        [JsonProperty("instrument")]
        public object Instrument { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private object Instrument_DefaultValue { get; set; }

        /// <summary>An instrument preset to use for this track.</summary>
        [JsonProperty("instrument")]
        public string InstrumentString { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private string InstrumentString_DefaultValue { get; set; }

        /// <summary>
        /// Define the instrument properties for a sonification track. These
        /// properties are used to map data values to the audio parameters. It is
        /// possible to define multiple mappings for each track. If you define both
        /// `pitch` and `frequency`, split it into two tracks to avoid unwanted
        /// interaction between the two.
        /// </summary>
        [JsonProperty("mapping")]
        public PolygonSeriesSonificationContextTracksMapping Mapping { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private PolygonSeriesSonificationContextTracksMapping Mapping_DefaultValue { get; set; }

        /// <summary>
        /// Name of this track when it is exported to MIDI.
        /// </summary>
        [JsonProperty("midiName")]
        public string MidiName { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private string MidiName_DefaultValue { get; set; }

        /// <summary>
        /// When point grouping is enabled, a single point is plotted for every
        /// time unit, even if there are multiple raw data points for the same unit of
        /// time. This has the advantage of reducing the total number of tones we
        /// plot, adding to the clarity - but if there is extreme variations in the
        /// original data, grouping may hide it.
        /// </summary>
        [JsonProperty("pointGrouping")]
        public PolygonSeriesSonificationContextTracksPointGrouping PointGrouping { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private PolygonSeriesSonificationContextTracksPointGrouping PointGrouping_DefaultValue { get; set; }

        /// <summary>
        /// Controls whether to round pitch values to match a musical note.
        /// </summary>
        [JsonProperty("roundToMusicalNotes")]
        public bool? RoundToMusicalNotes { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }

        /// <summary>Controls whether to show a "play line" that moves from left to right over
        /// the timespan of the sonification.</summary>
        [JsonProperty("showPlayMarker")]
        public bool? ShowPlayMarker { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private bool? ShowPlayMarker_DefaultValue { get; set; }

        /// <summary>
        /// Time interval for the sound. This is the number of milliseconds per
        /// data point when played linearly over time. The fastest time we can play
        /// points is when the duration (e.g. note duration or envelope) is equal to
        /// the time interval.
        /// </summary>
        [JsonProperty("timeInterval")]
        public double? TimeInterval { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private double? TimeInterval_DefaultValue { get; set; }

        [JsonProperty("type")]
        public PolygonSeriesSonificationContextTracksType Type { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private PolygonSeriesSonificationContextTracksType Type_DefaultValue { get; set; }

        /// <summary>
        /// Value interval for the sound. This is the number of value units per
        /// octave (if using pitch) when played linearly over time. If this value
        /// equals the time interval, then the value will go up/down by one octave per
        /// second in the plot the listener hears.
        ///
        /// The default value equals the point value range (max - min) for the series
        /// or track.
        /// </summary>
        [JsonProperty("valueInterval")]
        public double? ValueInterval { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private double? ValueInterval_DefaultValue { get; set; }

        /// <summary>
        /// Value map function to use for a given value interval.
        /// </summary>
        [JsonProperty("valueMapFunction")]
        public PolygonSeriesSonificationContextTracksValueMapFunction ValueMapFunction { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private PolygonSeriesSonificationContextTracksValueMapFunction ValueMapFunction_DefaultValue { get; set; }

        /// <summary>
        /// The point property to read the Y value from. This can be set to another
        /// property such as `open` or `high` for OHLC data, `"z"` for bubbles,
        /// `"lat"` or `"lon"` for geoheatmaps, etc.
        /// </summary>
        [JsonProperty("valueProp")]
        public string ValueProp { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private string ValueProp_DefaultValue { get; set; }

        /// <summary>Custom fields in PolygonSeriesSonificationContextTracks.</summary>
        [JsonExtensionData]
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Builds the table of changed options once and caches it in h. Any later call returns that
        /// first result, even if properties have been changed since.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The cache is keyed only on being non-empty. When nothing was set, h stays empty and
            // every call rebuilds it from scratch.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (this.ActiveWhen.IsDirty(highcharts))
            {
                this.h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts));
            }

            // Reference comparison against null. Any assigned object, including a boxed default
            // value, counts as set.
            if (this.Instrument != this.Instrument_DefaultValue)
            {
                this.h.Add("instrument", this.Instrument);
            }

            // Instrument and InstrumentString share the key "instrument". If both differ from their
            // defaults, InstrumentString replaces Instrument.
            if (this.InstrumentString != this.InstrumentString_DefaultValue)
            {
                this.h["instrument"] = this.InstrumentString;
            }

            if (this.Mapping.IsDirty(highcharts))
            {
                this.h.Add("mapping", this.Mapping.ToHashtable(highcharts));
            }

            // String != compares by value here, so assigning a new "" string is still treated as
            // the default.
            if (this.MidiName != this.MidiName_DefaultValue)
            {
                this.h.Add("midiName", this.MidiName);
            }

            if (this.PointGrouping.IsDirty(highcharts))
            {
                this.h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
            }

            // Nullable comparison means null differs from the default true. Setting null emits the
            // key with a null value.
            if (this.RoundToMusicalNotes != this.RoundToMusicalNotes_DefaultValue)
            {
                this.h.Add("roundToMusicalNotes", this.RoundToMusicalNotes);
            }

            if (this.ShowPlayMarker != this.ShowPlayMarker_DefaultValue)
            {
                this.h.Add("showPlayMarker", this.ShowPlayMarker);
            }

            // A null default means any number, including 0, is emitted.
            if (this.TimeInterval != this.TimeInterval_DefaultValue)
            {
                this.h.Add("timeInterval", this.TimeInterval);
            }

            if (this.Type != this.Type_DefaultValue)
            {
                // Enum names are lower-cased at the first character only, for example Instrument
                // becomes "instrument".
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
            /* Custom Fields */
            if (this.CustomFields.Count > 0)
            {
                // Custom fields never replace a typed option with the same key; the typed value
                // wins.
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            /* Custom Fields */

            return this.h;
        }

        /// <summary>
        /// Serializes only the cached h. It returns an empty string unless ToHashtable has already
        /// been called and found something to emit.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            return this.h.Count > 0 ? JsonConvert.SerializeObject(this.h) : "";
        }

        /// <summary>
        /// Has the side effect of filling the cache, so calling it early fixes the output from then
        /// on.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
