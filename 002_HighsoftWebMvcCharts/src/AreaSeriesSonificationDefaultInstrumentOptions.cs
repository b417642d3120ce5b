using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Default instrument settings for area series sonification. Nested option objects are emitted
    /// as sub-tables only when they report themselves dirty.
    /// </summary>
    public class AreaSeriesSonificationDefaultInstrumentOptions : Highsoft.Web.Mvc.Charts.BaseObject
    {
        /// <summary>
        /// Cache of the emitted options. After the first non-empty ToHashtable call, later property
        /// changes are ignored.
        /// </summary>
        Hashtable h = new Hashtable();
        public AreaSeriesSonificationDefaultInstrumentOptions()
        {
            // Nested defaults share the same instance as the property. They are still compared
            // through IsDirty, not by reference, so editing the nested object in place is
            // detected.
            this.ActiveWhen = this.ActiveWhen_DefaultValue = new AreaSeriesSonificationDefaultInstrumentOptionsActiveWhen();
            // Instrument is typed object, so != compares references. Any non-null value differs
            // from the null default and is emitted.
            this.Instrument = this.Instrument_DefaultValue = null;
            // The default here is the four-character text "null", not a null reference. Assigning
            // a null reference counts as a change and emits "instrument": null.
            this.InstrumentString = this.InstrumentString_DefaultValue = "null";
            this.Mapping = this.Mapping_DefaultValue = new AreaSeriesSonificationDefaultInstrumentOptionsMapping();
            // MidiName defaults to the empty string. Setting null or any non-empty text emits
            // "midiName".
            this.MidiName = this.MidiName_DefaultValue = "";
            this.PointGrouping = this.PointGrouping_DefaultValue = new AreaSeriesSonificationDefaultInstrumentOptionsPointGrouping();
            this.RoundToMusicalNotes = this.RoundToMusicalNotes_DefaultValue = true;
            this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = true;
            this.Type = this.Type_DefaultValue = AreaSeriesSonificationDefaultInstrumentOptionsType.Instrument;
            CustomFields = new Hashtable();
        }
        /// <summary>
        /// Time thresholds during instrument playback, affecting when the instrument should be played. See [activeWhen](http://api.highcharts.com/highcharts/plotOptions.series.sonification.tracks.activeWhen) for details.
        /// </summary>
        public AreaSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen { get; set; }
        private AreaSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }
        /// <summary>
        /// The instrument to use as default on all tracks.
        /// </summary>
        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }
        /// <summary>
        /// The instrument to use as default on all tracks.
        /// </summary>
        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }
        /// <summary>
        /// A mapping from chart options or point properties to instrument parameters. Instrument parameters are various available parameters for sonification instruments as listed below. Properties can be given either as strings or arrays. As strings, chart properties like `x` or `y` will be resolved to point value properties automatically.  If an array is given, the first supported property on the point will be used. For example, a `min: ['rawY', 'y']` option will first check the raw input data for a lower value, to support datasets where the `y` values are modified, smoothed or normalized.  All mapping functions take an optional `mapFunction` argument, which can be set to either `'linear'`, `'logarithmic'` or `'proximity'`. This decides how the point values will map to the output values.
        /// 
        /// ##### Pitch
        /// 
        /// The pitch of the note played represents the data value. The mapping function takes the value and multiplies it by the number of seconds in the unit (the time unit is given in the parent [unit](#sonification.defaultInstrumentOptions.mapping.time.unit) option, often it will be `'second'` representing the duration of a note) to get the period, which is converted to frequency. If the result is above the audible range of the instrument, it is divided by two until it is below the audible range. This can be influenced by the [tremoloDepth](#sonification.defaultInstrumentOptions.mapping.tremolo.depth) parameter.  When the `playbackSpeed` parameter is set to a value different from 1, the pitch will be mapped as `playbackSpeed * tremoloDepthÂ²`.  The mapping function can also be set to either linear, logarithmic or a function.
        /// 
        /// 
        /// #### Volume
        /// 
        /// Volume of the played note.  For line-like instruments this is the amount of volume used and the playback will be constant until the volume is set again. For stepped instruments it is the peak volume of a note.   The mapping function can also be set to a function. 
        /// 
        /// 
        /// #### Pan
        /// 
        /// The panning of the output audio. -1 is far left and 1 is far right.
        /// 
        /// 
        /// #### noteDuration
        /// 
        /// Percent time length of every note relative to the given [unit](#sonification.defaultInstrumentOptions.mapping.time.unit). Mapping function can be linear or logarithmic. Setting it to linear makes every note the same length. Setting it to logarithmic makes length according to the point value. Default min, max is between 0.025 and 1.
        /// 
        /// 
        /// #### playDelay
        /// 
        /// Percent to delay every note relative to the given [unit](#sonification.defaultInstrumentOptions.mapping.time.unit). Mapping function can be linear or logarithmic. Setting it to linear makes every note start the same length. Setting it to logarithmic makes length according to the point value. Default min, max is between 0 and 1. When combined with noteDuration, can be used to reduce overlaps.
        /// 
        /// 
        /// #### gapBetweenNotes
        /// 
        /// Percent time of gap between notes relative to the given [unit](#sonification.defaultInstrumentOptions.mapping.time.unit) if they are longer than 30ms. Mapping function can be linear or logarithmic. Setting it to linear makes every gap end the same length. Setting it to logarithmic makes length according to the point value. Default min, max is between 0.01 and 1 (if &lt; 30ms, always no gap).
        /// 
        /// 
        /// #### tremolo
        /// 
        /// Simulates tremolo by playing notes in rapid progression. The tremolo has a speed which controls notes per second. Tremolo speed can be defined as a number for fixed tremolo speed. A mapping function can be defined with `{}` containing min and max; a number or a value to use as input; and a mapping function (`linear` or `logarithmic`). The depth defines the deepness of the tremolo It allows values from 0 to 1. 1 means all starts of notes after each other without a gap and a small value a bigger gap between the notes.
        /// 
        /// 
        /// #### highpass
        /// 
        /// A highpass filter allowing sound through above a cutoff frequency. The filter has the two sub options `frequency` (in Hz) and `resonance` (in dB). The resonance is a peak in the frequency response around the set frequency.
        /// 
        /// 
        /// #### lowpass
        /// 
        /// A lowpass filter allowing sound through below a cutoff frequency. The filter has the two sub options `frequency` (in Hz) and `resonance` (in dB). The resonance is a peak in the frequency response around the set frequency.
        /// 
        /// #### playDelay
        /// 
        /// The playDelay defines how long to wait in percent of the sonification [unit](#sonification.defaultInstrumentOptions.mapping.time.unit). This allows a dynamic playDelay according to the value of the point.  See the [playDelay](#sonification.defaultInstrumentOptions.mapping.playDelay) option for usage details.
        /// 
        /// 
        /// #### noteDuration
        /// 
        /// The noteDuration defines how long the note should be played in percent of the sonification [unit](#sonification.defaultInstrumentOptions.mapping.time.unit). This allows a dynamic noteDuration according to the value of the point.  See the [noteDuration](#sonification.defaultInstrumentOptions.mapping.noteDuration) option for usage details.      
        /// 
        /// 
        /// #### gapBetweenNotes
        /// 
        /// The gapBetweenNotes defines the duration between the notes, in percent of the sonification [unit](#sonification.defaultInstrumentOptions.mapping.time.unit). If the gap is less than 30ms, no gap will be applied.  This allows a dynamic gapBetweenNotes according to the value of the point.  See the [gapBetweenNotes](#sonification.defaultInstrumentOptions.mapping.gapBetweenNotes) option for usage details.  Notice that the actual timing between notes is the sum of [noteDuration](#sonification.defaultInstrumentOptions.mapping.noteDuration), [playDelay](#sonification.defaultInstrumentOptions.mapping.playDelay) and [gapBetweenNotes](#sonification.defaultInstrumentOptions.mapping.gapBetweenNotes).
        /// 
        /// 
        /// #### Time
        /// 
        /// The time defines at which time to play the note relative to the beginning of the unit period. Using the time, point and note duration  options, the complete timing of a point can be  expressed as a percentage. This allows for the use  of e.g. `noteDuration` and `time` to avoid  displaying two succeeding notes at the same time.
        /// 
        /// See also the [playDelay](#sonification.defaultInstrumentOptions.mapping.playDelay) option.
        /// 
        /// 
        /// #### activeWhen
        /// 
        /// Used with instruments, the `activeWhen` parameter allows the mapping to turn on and off at a certain threshold, given as a point property and a given value. The `prop` can be given as a string representing a point value, or an object with a `mapTo` and `prop` option, mapping directly to an instrument option.
        /// 
        /// ```
        /// activeWhen: {
        ///     prop: 'y',
        ///     max: 20,
        ///     // or min: 3
        /// }
        /// ```
        /// 
        /// Alternatively setting the `activeWhen.doneOnMax` to `false` lets the instrument instead keep playing after the when has been hit.   Bothh `activeWhen.min` and `activeWhen.max` thresholds can be set, and have to be met in order to be audible.  ```  activeWhen: {      prop: 'y',      min: 10,      max: 20  }  ```  Alternatively a crossUp and crossDown can be set for simple scenarios instead.  ```  activeWhen: {      prop: 'y',      crossingUp: 10,      crossingDown: -10  }  ```  This prop can also be mapped as an instrument parameter as described above.
        /// 
        /// 
        /// The `activeWhen` option can also be used in timing cursor instruments to only hear points above or below a certain value while the cursor passes.
        /// </summary>
        public AreaSeriesSonificationDefaultInstrumentOptionsMapping Mapping { get; set; }
        private AreaSeriesSonificationDefaultInstrumentOptionsMapping Mapping_DefaultValue { get; set; }
        /// <summary>
        /// A name to identify the instrument among other instruments on the same track, in case it should be explicitly enabled/disabled while the Sonification is running, or if it gives the MIDI device a specific instrument.
        /// </summary>
        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }
        /// <summary>
        /// Using the point grouping feature enabling smooth curves and improves performance drastically for very big data sets.
        /// </summary>
        public AreaSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping { get; set; }
        private AreaSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping_DefaultValue { get; set; }
        /// <summary>
        /// Used in instruments layering cursor over the signal. If true, the pointer will play a snapped note among the pentatonic scale.
        /// </summary>
        public bool? RoundToMusicalNotes { get; set; }
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }
        /// <summary>
        /// Option to show the play marker over points during playback, or on hover if a timeline is connected. Boolean false uses the default lollipop.
        /// </summary>
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }
        /// <summary>
        /// The type of instrument oscillator to use on all tracks. `'oscillator'` uses a synthesized instrument with a wave form. `'sample'` uses mp3 sample array. `'timelineCursor'` uses a pure sound wave while highlighting passing chart points.
        /// </summary>
        public AreaSeriesSonificationDefaultInstrumentOptionsType Type { get; set; }
        private AreaSeriesSonificationDefaultInstrumentOptionsType Type_DefaultValue { get; set; }
        /// <summary>
        /// A hashtable for custom settings not yet represented by official Highcharts options.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Keys are added in a fixed order, and custom fields come last. If Instrument and
        /// InstrumentString are both set, InstrumentString replaces Instrument.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Only a non-empty result is cached. An untouched instance recomputes on each call.
            if (h.Count > 0) 
                return h; 

            // Class(BaseObject)
            if(this.ActiveWhen.IsDirty(highcharts))
            {
                var value = this.ActiveWhen.ToHashtable(highcharts);
                 h.Add("activeWhen", value);
            }
            // Primitive
            if(this.Instrument != this.Instrument_DefaultValue)
            {
                 h.Add("instrument", this.Instrument);
            }
             // Hack because of multipe overloads with different data types
            // Primitive
            if(this.InstrumentString != this.InstrumentString_DefaultValue)
            {
                 h["instrument"] = this.InstrumentString;
            }
            // Class(BaseObject)
            if(this.Mapping.IsDirty(highcharts))
            {
                var value = this.Mapping.ToHashtable(highcharts);
                 h.Add("mapping", value);
            }
            // Primitive
            if(this.MidiName != this.MidiName_DefaultValue)
            {
                 h.Add("midiName", this.MidiName);
            }
            // Class(BaseObject)
            if(this.PointGrouping.IsDirty(highcharts))
            {
                var value = this.PointGrouping.ToHashtable(highcharts);
                 h.Add("pointGrouping", value);
            }
            // Primitive
            if(this.RoundToMusicalNotes != this.RoundToMusicalNotes_DefaultValue)
            {
                 h.Add("roundToMusicalNotes", this.RoundToMusicalNotes);
            }
            // Primitive
            if(this.ShowPlayMarker != this.ShowPlayMarker_DefaultValue)
            {
                 h.Add("showPlayMarker", this.ShowPlayMarker);
            }
            // Enum
            if(this.Type != this.Type_DefaultValue)
            {
                 // The enum name is sent with its first letter lowered, for example Oscillator
                 // becomes "oscillator".
                 h.Add("type", highcharts.FirstCharacterToLower(this.Type.ToString()));
            }
            // Custom fields never replace a key already produced from a typed property.
            if(this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// This returns only what a prior ToHashtable cached, and an empty string before that.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
                return JsonConvert.SerializeObject(h);

            return "";
        }
        /// <summary>
        /// Calling this fills the cache as a side effect, so later property edits are no longer
        /// emitted.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
