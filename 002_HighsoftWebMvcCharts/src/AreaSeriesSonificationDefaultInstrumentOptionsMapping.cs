using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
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
    /// Percent time of gap between notes relative to the given [unit](#sonification.defaultInstrumentOptions.mapping.time.unit) if they are longer than 30ms. Mapping function can be linear or logarithmic. Setting it to linear makes every gap end the same length. Setting it to logarithmic makes length according to the point value. Default min, max is between 0.01 and 1 (if < 30ms, always no gap).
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
    public class AreaSeriesSonificationDefaultInstrumentOptionsMapping : Highsoft.Web.Mvc.Charts.BaseObject
    {
        /// <summary>
        /// Cache of emitted mapping keys. Later edits are ignored once it is non-empty.
        /// </summary>
        Hashtable h = new Hashtable();
        public AreaSeriesSonificationDefaultInstrumentOptionsMapping()
        {
            // Each nested mapping object starts as its own default instance, and changes inside it
            // are detected through IsDirty.
            this.Frequency = this.Frequency_DefaultValue = new AreaSeriesSonificationDefaultInstrumentOptionsMappingFrequency();
            this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new AreaSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes();
            this.Highpass = this.Highpass_DefaultValue = new AreaSeriesSonificationDefaultInstrumentOptionsMappingHighpass();
            this.Lowpass = this.Lowpass_DefaultValue = new AreaSeriesSonificationDefaultInstrumentOptionsMappingLowpass();
            this.NoteDuration = this.NoteDuration_DefaultValue = new AreaSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration();
            this.Pan = this.Pan_DefaultValue = new AreaSeriesSonificationDefaultInstrumentOptionsMappingPan();
            this.Pitch = this.Pitch_DefaultValue = new AreaSeriesSonificationDefaultInstrumentOptionsMappingPitch();
            // The PitchString default is the text "null", not a null reference, so assigning a
            // null reference counts as a change.
            this.PitchString = this.PitchString_DefaultValue = "null";
            // Pitch, PitchString and PitchNumber share the "pitch" key; a later form replaces an
            // earlier one.
            this.PitchNumber = this.PitchNumber_DefaultValue = null;
            this.PlayDelay = this.PlayDelay_DefaultValue = new AreaSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay();
            // The Time default includes the single quotes, so assigning x without quotes counts as
            // a change and is emitted.
            this.Time = this.Time_DefaultValue = "'x'";
            // Time and TimeNumber share the "time" key; TimeNumber replaces Time.
            this.TimeNumber = this.TimeNumber_DefaultValue = null;
            this.Tremolo = this.Tremolo_DefaultValue = new AreaSeriesSonificationDefaultInstrumentOptionsMappingTremolo();
            this.Volume = this.Volume_DefaultValue = new AreaSeriesSonificationDefaultInstrumentOptionsMappingVolume();
            CustomFields = new Hashtable();
        }
        /// <summary>
        /// The frequency transform applied to the modulating oscillator. This affects the density of the sideband harmonics. Factors that are integers produce tonal harmonic ratio sidebands. Factors that end in .5 are inharmonic ratios, producing bell-like sounds. Set to `#` to base the factor on the pitch due to `pitch` being mapped. Functional value is `Math.round([playbackRate] * 4.11) / 4`. Supports mapping pitch value as `#`. Optional, defaults to 1.
        /// </summary>
        public AreaSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency { get; set; }
        private AreaSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency_DefaultValue { get; set; }
        /// <summary>
        /// Percent time of gap between notes relative to the given [unit](#sonification.defaultInstrumentOptions.mapping.time.unit) if they are longer than 30ms. Mapping function can be linear or logarithmic. Setting it to linear makes every gap end the same length. Setting it to logarithmic makes length according to the point value. Default min, max is between 0.01 and 1 (if < 30ms, always no gap).
        /// </summary>
        public AreaSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private AreaSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        /// <summary>
        /// A highpass filter allowing sound through above a cutoff frequency.
        /// </summary>
        public AreaSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass { get; set; }
        private AreaSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass_DefaultValue { get; set; }
        /// <summary>
        /// A lowpass filter allowing sound through below a cutoff frequency.
        /// </summary>
        public AreaSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass { get; set; }
        private AreaSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass_DefaultValue { get; set; }
        /// <summary>
        /// Percent time length of every note relative to the given [unit](#sonification.defaultInstrumentOptions.mapping.time.unit). Mapping function can be linear or logarithmic. Setting it to linear makes every note the same length. Setting it to logarithmic makes length according to the point value. Default min, max is between 0.025 and 1.
        /// </summary>
        public AreaSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration { get; set; }
        private AreaSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        /// <summary>
        /// The panning of the output audio. -1 is far left and 1 is far right.
        /// </summary>
        public AreaSeriesSonificationDefaultInstrumentOptionsMappingPan Pan { get; set; }
        private AreaSeriesSonificationDefaultInstrumentOptionsMappingPan Pan_DefaultValue { get; set; }
        /// <summary>
        /// The pitch of the note played represents the data value. The mapping function takes the value and multiplies it by the number of seconds in the unit (the time unit is given in the parent [unit](#sonification.defaultInstrumentOptions.mapping.time.unit) option, often it will be `'second'` representing the duration of a note) to get the period, which is converted to frequency. If the result is above the audible range of the instrument, it is divided by two until it is below the audible range. This can be influenced by the [tremoloDepth](#sonification.mapping.tremolo.depth) parameter.  When the `playbackSpeed` parameter is set to a value different from 1, the pitch will be mapped as `playbackSpeed * tremoloDepthÂ²`.  The mapping function can also be set to either linear, logarithmic or a function.
        /// </summary>
        public AreaSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch { get; set; }
        private AreaSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch_DefaultValue { get; set; }
        /// <summary>
        /// The pitch of the note played represents the data value. The mapping function takes the value and multiplies it by the number of seconds in the unit (the time unit is given in the parent [unit](#sonification.defaultInstrumentOptions.mapping.time.unit) option, often it will be `'second'` representing the duration of a note) to get the period, which is converted to frequency. If the result is above the audible range of the instrument, it is divided by two until it is below the audible range. This can be influenced by the [tremoloDepth](#sonification.mapping.tremolo.depth) parameter.  When the `playbackSpeed` parameter is set to a value different from 1, the pitch will be mapped as `playbackSpeed * tremoloDepthÂ²`.  The mapping function can also be set to either linear, logarithmic or a function.
        /// </summary>
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }
        /// <summary>
        /// The pitch of the note played represents the data value. The mapping function takes the value and multiplies it by the number of seconds in the unit (the time unit is given in the parent [unit](#sonification.defaultInstrumentOptions.mapping.time.unit) option, often it will be `'second'` representing the duration of a note) to get the period, which is converted to frequency. If the result is above the audible range of the instrument, it is divided by two until it is below the audible range. This can be influenced by the [tremoloDepth](#sonification.mapping.tremolo.depth) parameter.  When the `playbackSpeed` parameter is set to a value different from 1, the pitch will be mapped as `playbackSpeed * tremoloDepthÂ²`.  The mapping function can also be set to either linear, logarithmic or a function.
        /// </summary>
        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }
        /// <summary>
        /// The playDelay defines how long to wait in percent of the sonification [unit](#sonification.defaultInstrumentOptions.mapping.time.unit). This allows a dynamic playDelay according to the value of the point.  See the [playDelay](#sonification.defaultInstrumentOptions.mapping.playDelay) option for usage details.
        /// </summary>
        public AreaSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay { get; set; }
        private AreaSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        /// <summary>
        /// The time defines at which time to play the note relative to the beginning of the unit period. Using the time, point and note duration  options, the complete timing of a point can be  expressed as a percentage. This allows for the use  of e.g. `noteDuration` and `time` to avoid  displaying two succeeding notes at the same time.
        /// 
        /// See also the [playDelay](#sonification.defaultInstrumentOptions.mapping.playDelay) option.
        /// </summary>
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }
        /// <summary>
        /// The time defines at which time to play the note relative to the beginning of the unit period. Using the time, point and note duration  options, the complete timing of a point can be  expressed as a percentage. This allows for the use  of e.g. `noteDuration` and `time` to avoid  displaying two succeeding notes at the same time.
        /// 
        /// See also the [playDelay](#sonification.defaultInstrumentOptions.mapping.playDelay) option.
        /// </summary>
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }
        /// <summary>
        /// Simulates tremolo by playing notes in rapid progression. The tremolo has a speed which controls notes per second. Tremolo speed can be defined as a number for fixed tremolo speed. A mapping function can be defined with `{}` containing min and max; a number or a value to use as input; and a mapping function (`linear` or `logarithmic`). The depth defines the deepness of the tremolo It allows values from 0 to 1. 1 means all starts of notes after each other without a gap and a small value a bigger gap between the notes.
        /// </summary>
        public AreaSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo { get; set; }
        private AreaSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo_DefaultValue { get; set; }
        /// <summary>
        /// Volume of the played note.  For line-like instruments this is the amount of volume used and the playback will be constant until the volume is set again. For stepped instruments it is the peakvolume of a note.
        /// </summary>
        public AreaSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume { get; set; }
        private AreaSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume_DefaultValue { get; set; }
        /// <summary>
        /// A hashtable for custom settings not yet represented by official Highcharts options.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Nested objects are emitted as sub-tables when dirty, and typed alternatives write to the
        /// same key. A later writer of "pitch" or "time" replaces an earlier one.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Only a non-empty result is cached, so an untouched mapping recomputes on each call.
            if (h.Count > 0) 
                return h; 

            // Class(BaseObject)
            if(this.Frequency.IsDirty(highcharts))
            {
                var value = this.Frequency.ToHashtable(highcharts);
                 h.Add("frequency", value);
            }
            // Class(BaseObject)
            if(this.GapBetweenNotes.IsDirty(highcharts))
            {
                var value = this.GapBetweenNotes.ToHashtable(highcharts);
                 h.Add("gapBetweenNotes", value);
            }
            // Class(BaseObject)
            if(this.Highpass.IsDirty(highcharts))
            {
                var value = this.Highpass.ToHashtable(highcharts);
                 h.Add("highpass", value);
            }
            // Class(BaseObject)
            if(this.Lowpass.IsDirty(highcharts))
            {
                var value = this.Lowpass.ToHashtable(highcharts);
                 h.Add("lowpass", value);
            }
            // Class(BaseObject)
            if(this.NoteDuration.IsDirty(highcharts))
            {
                var value = this.NoteDuration.ToHashtable(highcharts);
                 h.Add("noteDuration", value);
            }
            // Class(BaseObject)
            if(this.Pan.IsDirty(highcharts))
            {
                var value = this.Pan.ToHashtable(highcharts);
                 h.Add("pan", value);
            }
            // Class(BaseObject)
            if(this.Pitch.IsDirty(highcharts))
            {
                var value = this.Pitch.ToHashtable(highcharts);
                 h.Add("pitch", value);
            }
             // Hack because of multipe overloads with different data types
            // Primitive
            if(this.PitchString != this.PitchString_DefaultValue)
            {
                 h["pitch"] = this.PitchString;
            }
             // Hack because of multipe overloads with different data types
            // Primitive
            if(this.PitchNumber != this.PitchNumber_DefaultValue)
            {
                 h["pitch"] = this.PitchNumber;
            }
            // Class(BaseObject)
            if(this.PlayDelay.IsDirty(highcharts))
            {
                var value = this.PlayDelay.ToHashtable(highcharts);
                 h.Add("playDelay", value);
            }
             // Hack because of multipe overloads with different data types
            // Primitive
            if(this.Time != this.Time_DefaultValue)
            {
                 h.Add("time", this.Time);
            }
             // Hack because of multipe overloads with different data types
            // Primitive
            if(this.TimeNumber != this.TimeNumber_DefaultValue)
            {
                 h["time"] = this.TimeNumber;
            }
            // Class(BaseObject)
            if(this.Tremolo.IsDirty(highcharts))
            {
                var value = this.Tremolo.ToHashtable(highcharts);
                 h.Add("tremolo", value);
            }
            // Class(BaseObject)
            if(this.Volume.IsDirty(highcharts))
            {
                var value = this.Volume.ToHashtable(highcharts);
                 h.Add("volume", value);
            }
            // Custom fields are merged last and skip keys already produced, including "pitch" and
            // "time".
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
        /// This returns JSON only for a table cached by an earlier ToHashtable call.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
                return JsonConvert.SerializeObject(h);

            return "";
        }
        /// <summary>
        /// Calling this builds and caches the table, so later edits to nested objects are not seen.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
