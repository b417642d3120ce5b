namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Linq;
    using Newtonsoft.Json;

    /// <summary>
    /// Default instrument options for all tracks/instruments in individual
    /// series. These options will be overridden by options for individual
    /// tracks, but are used as a fallback for all instrument definitions in any
    /// series.
    /// </summary>
    public class ColumnpyramidSeriesSonificationDefaultInstrumentOptions : BaseObject
    {
        /// <summary>
        /// Holder for objects serialized to JSON.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of the
        /// ColumnpyramidSeriesSonificationDefaultInstrumentOptions class.
        /// </summary>
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptions()
        {
            // The nested options hold their own defaults and are emitted through IsDirty, so their
            // reference fields only record the starting instance.
            this.ActiveWhen = this.ActiveWhen_DefaultValue = new ColumnpyramidSeriesSonificationDefaultInstrumentOptionsActiveWhen();
            this.Instrument = this.Instrument_DefaultValue = null;
            // InstrumentString defaults to the four-character text "null", not a null reference,
            // so assigning a real null string makes it differ and emits it.
            this.InstrumentString = this.InstrumentString_DefaultValue = "null";
            this.Mapping = this.Mapping_DefaultValue = new ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMapping();
            this.MidiName = this.MidiName_DefaultValue = string.Empty;
            this.PointGrouping = this.PointGrouping_DefaultValue = new ColumnpyramidSeriesSonificationDefaultInstrumentOptionsPointGrouping();
            this.RoundToMusicalNotes = this.RoundToMusicalNotes_DefaultValue = true;
            this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = true;
            this.Type = this.Type_DefaultValue = ColumnpyramidSeriesSonificationDefaultInstrumentOptionsType.Instrument;
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// The condition in which this instrument has an active role in
        /// playing.
        /// </summary>
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen { get; set; }

        /// <summary>
        /// Default value for ActiveWhen.
        /// </summary>
        private ColumnpyramidSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }

        /// <summary>
        /// May be a string representing a pre-defined synth preset, or an
        /// object that defines properties for a synth. See the examples for a
        /// syntax reference.
        /// Is serialized as object.
        /// Accepted values: ColumnpyramidSeriesSonificationDefaultInstrumentOptionsInstrumentObjectTypes
        /// </summary>
        public object Instrument { get; set; }

        /// <summary>
        /// Default value for Instrument.
        /// </summary>
        private object Instrument_DefaultValue { get; set; }

        /// <summary>
        /// May be a string representing a pre-defined synth preset, or an
        /// object that defines properties for a synth. See the examples for a
        /// syntax reference.
        /// Accepted values: ColumnpyramidSeriesSonificationDefaultInstrumentOptionsInstrumentObjectTypes
        /// </summary>
        public string InstrumentString { get; set; }

        /// <summary>
        /// Default value for Instrument.
        /// </summary>
        private string InstrumentString_DefaultValue { get; set; }

        /// <summary>
        /// The mapping of data values used to control individual parameters
        /// of the synth settings. For example a crossing value can trigger a
        /// filter cutoff change in time, or note duration can be tied to the
        /// y value of the data point. All these options will override the
        /// preset values.
        /// </summary>
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMapping Mapping { get; set; }

        /// <summary>
        /// Default value for Mapping.
        /// </summary>
        private ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMapping Mapping_DefaultValue { get; set; }

        /// <summary>
        /// Identifier used if instrument type is set to "midi". Must
        /// correspond to the identifier used in the MIDI file player.
        /// </summary>
        public string MidiName { get; set; }

        /// <summary>
        /// Default value for MidiName.
        /// </summary>
        private string MidiName_DefaultValue { get; set; }

        /// <summary>
        /// Options for how to group the points before sonifying them.
        /// </summary>
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping { get; set; }

        /// <summary>
        /// Default value for PointGrouping.
        /// </summary>
        private ColumnpyramidSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping_DefaultValue { get; set; }

        /// <summary>
        /// Whether to round the frequency to the corresponding note's notch.
        /// Note that setting this to false will cause the notes to not be
        /// sustained.
        /// Defaults to: true
        /// </summary>
        public bool? RoundToMusicalNotes { get; set; }

        /// <summary>
        /// Default value for RoundToMusicalNotes.
        /// </summary>
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }

        /// <summary>
        /// Whether to show a marker while playing a data point, indicating
        /// which point is played. Works well in most scenarios, but may have
        /// issues in some setups due to CSS handling.
        /// Defaults to: true
        /// </summary>
        public bool? ShowPlayMarker { get; set; }

        /// <summary>
        /// Default value for ShowPlayMarker.
        /// </summary>
        private bool? ShowPlayMarker_DefaultValue { get; set; }

        /// <summary>
        /// "instrument": Uses the built in synthesis engine of Highcharts
        /// Core. An instrument can either be one of the warehouse presets, or
        /// a custom synth object.
        /// "speech": Uses the browser's built in speech synthesis engine to
        /// read out the data point's y property. Not supported in all
        /// browsers.
        /// "midi": Uses the sonification module's
        /// MIDI player plugin, and plays the track as a file. If not
        /// preloaded, it must be defined in the track's midiInstruments
        /// property.
        /// Defaults to: ColumnpyramidSeriesSonificationDefaultInstrumentOptionsType.Instrument
        /// </summary>
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsType Type { get; set; }

        /// <summary>
        /// Default value for Type.
        /// </summary>
        private ColumnpyramidSeriesSonificationDefaultInstrumentOptionsType Type_DefaultValue { get; set; }

        /// <summary>
        /// For internal Highcharts usage and custom fields.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Converts the Class to a Hashtable which can be parsed to JSON
        /// </summary>
        /// <param name="highcharts">the highcharts instance</param>
        /// <returns>the converted Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // A nested option appears only when it produces entries, so an untouched child adds no
            // empty object.
            if (this.ActiveWhen.IsDirty(highcharts))
            {
                this.h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts));
            }

            // Instrument is compared by reference against null, so any assigned object, even an
            // empty one, is emitted.
            if (this.Instrument != this.Instrument_DefaultValue)
            {
                this.h.Add("instrument", this.Instrument);
            }

            // Both Instrument and InstrumentString write the key "instrument". If both are set,
            // InstrumentString replaces Instrument.
            if (this.InstrumentString != this.InstrumentString_DefaultValue)
            {
                this.h["instrument"] = this.InstrumentString;
            }

            if (this.Mapping.IsDirty(highcharts))
            {
                this.h.Add("mapping", this.Mapping.ToHashtable(highcharts));
            }

            // The default is an empty string, so a MidiName of null counts as changed and is
            // written as a null value.
            if (this.MidiName != this.MidiName_DefaultValue)
            {
                this.h.Add("midiName", this.MidiName);
            }

            if (this.PointGrouping.IsDirty(highcharts))
            {
                this.h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
            }

            if (this.RoundToMusicalNotes != this.RoundToMusicalNotes_DefaultValue)
            {
                this.h.Add("roundToMusicalNotes", this.RoundToMusicalNotes);
            }

            if (this.ShowPlayMarker != this.ShowPlayMarker_DefaultValue)
            {
                this.h.Add("showPlayMarker", this.ShowPlayMarker);
            }

            // The enum name is emitted with its first letter lowered, so a non-default member such
            // as Speech becomes "speech".
            if (this.Type != this.Type_DefaultValue)
            {
                this.h.Add("type", highcharts.FirstCharacterToLower(this.Type.ToString()));
            }

            // Custom keys that clash with emitted typed options such as "type" are dropped, not
            // merged.
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys.Cast<object>().Where(key => !this.h.ContainsKey(key)))
                {
                    this.h.Add(key, this.CustomFields[key]);
                }
            }

            return this.h;
        }

        /// <summary>
        /// Converts the class to JSON
        /// </summary>
        /// <param name="highcharts">the highcharts instance</param>
        /// <returns>JSON representation as String</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // This returns an empty string unless ToHashtable has already populated the cache.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return string.Empty;
        }

        /// <summary>
        /// Checks if this instance needs to be serialized.
        /// </summary>
        /// <param name="highcharts">the highcharts instance</param>
        /// <returns>Whether or not this instance needs to be serialized</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // This check populates and freezes the cache, which the parent relies on before it
            // calls ToHashtable again.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
