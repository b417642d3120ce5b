/*
 * Builds a tree of option objects, each of which turns itself into a Hashtable for JSON output
 * through Newtonsoft.Json. Each class keeps every option next to a private _DefaultValue twin.
 * ToHashtable writes a scalar only when it differs from its twin, and writes a child object's
 * table only when the child's IsDirty is true, then copies CustomFields into keys not yet used. A
 * parent calls IsDirty on a child before the child's ToHashtable. IsDirty already builds and
 * caches the child's table h, so the second call returns that same instance, and the parent nests
 * that instance. The leaf classes carry no named options and hold only what their CustomFields
 * supply.
 */
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Top of the tree in this file. Its table nests the tables of ActiveWhen, Mapping and
    /// PointGrouping and writes its scalar options beside them.
    /// </summary>
    public class DependencywheelSeriesSonificationDefaultInstrumentOptions : BaseObject
    {
        public DependencywheelSeriesSonificationDefaultInstrumentOptions()
        {
            // ActiveWhen, Mapping and PointGrouping each share one instance with their
            // _DefaultValue twin. ToHashtable ignores those twins and asks the child's IsDirty
            // instead, so changing a child's properties in place is enough to have the child
            // written.
            this.ActiveWhen = this.ActiveWhen_DefaultValue = new DependencywheelSeriesSonificationDefaultInstrumentOptionsActiveWhen();
            this.Instrument = this.Instrument_DefaultValue = null;
            // The default of InstrumentString is the four-character text "null", not a null
            // reference. Assigning null to it therefore counts as a change and writes "instrument"
            // with a null value.
            this.InstrumentString = this.InstrumentString_DefaultValue = "null";
            this.Mapping = this.Mapping_DefaultValue = new DependencywheelSeriesSonificationDefaultInstrumentOptionsMapping();
            this.MidiName = this.MidiName_DefaultValue = "";
            this.PointGrouping = this.PointGrouping_DefaultValue = new DependencywheelSeriesSonificationDefaultInstrumentOptionsPointGrouping();
            // These two are bool? and are compared with lifted !=. Setting either one to false or
            // to null differs from true, so it is written.
            this.RoundToMusicalNotes = this.RoundToMusicalNotes_DefaultValue = true;
            this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = true;
            this.Type = this.Type_DefaultValue = default(DependencywheelSeriesSonificationDefaultInstrumentOptionsType);
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Only activate the instrument when a certain property is within a given range.
        /// </summary>
        public DependencywheelSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen { get; set; }
        private DependencywheelSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }
        /// <summary>
        /// Instrument and InstrumentString both write the key "instrument". If both are set,
        /// InstrumentString replaces Instrument.
        /// </summary>
        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }
        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }
        public DependencywheelSeriesSonificationDefaultInstrumentOptionsMapping Mapping { get; set; }
        private DependencywheelSeriesSonificationDefaultInstrumentOptionsMapping Mapping_DefaultValue { get; set; }
        /// <summary>
        /// The MIDI name of the instrument to use. See available instruments, and also the supported General MIDI soundset for available options.
        /// </summary>
        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }
        public DependencywheelSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping { get; set; }
        private DependencywheelSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping_DefaultValue { get; set; }
        public bool? RoundToMusicalNotes { get; set; }
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }
        public DependencywheelSeriesSonificationDefaultInstrumentOptionsType Type { get; set; }
        private DependencywheelSeriesSonificationDefaultInstrumentOptionsType Type_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h holds any entry it is returned as it stands, so options changed after the
            // first non-empty build are not seen. An empty table is rebuilt on every call.
            if (h.Count > 0)
            {
                return h;
            }

            // IsDirty has just built the child's table, so this ToHashtable call returns the same
            // cached instance. That instance is placed here by reference.
            if (this.ActiveWhen.IsDirty(highcharts)) h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts));
            // Instrument is typed object, so != compares references. With a null default, any
            // non-null value is written.
            if (this.Instrument != this.Instrument_DefaultValue) h.Add("instrument", this.Instrument);
            // The indexer is used instead of Add because the previous line may already have
            // written "instrument", and Hashtable.Add throws ArgumentException on a duplicate key.
            if (this.InstrumentString != this.InstrumentString_DefaultValue) h["instrument"] = this.InstrumentString;
            if (this.Mapping.IsDirty(highcharts)) h.Add("mapping", this.Mapping.ToHashtable(highcharts));
            if (this.MidiName != this.MidiName_DefaultValue) h.Add("midiName", this.MidiName);
            if (this.PointGrouping.IsDirty(highcharts)) h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
            if (this.RoundToMusicalNotes != this.RoundToMusicalNotes_DefaultValue) h.Add("roundToMusicalNotes", this.RoundToMusicalNotes);
            if (this.ShowPlayMarker != this.ShowPlayMarker_DefaultValue) h.Add("showPlayMarker", this.ShowPlayMarker);
            // The enum value's name goes through FirstCharacterToLower before it is stored under
            // "type". Algorithm in the point-grouping class is handled the same way.
            if (this.Type != this.Type_DefaultValue) h.Add("type", highcharts.FirstCharacterToLower(this.Type.ToString()));

            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    // A custom field can only fill a key that no named option has used. For
                    // example, a custom "midiName" is dropped whenever MidiName differs from its
                    // default.
                    if (!h.ContainsKey(key)) h.Add(key, this.CustomFields[key]);
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Reads h without rebuilding it, so the result stays "" until ToHashtable or IsDirty
            // has produced a non-empty table.
            return (h.Count > 0) ? Newtonsoft.Json.JsonConvert.SerializeObject(h) : "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Building and caching h here is what lets the parent's following ToHashtable call
            // return the same table without rebuilding it.
            return ToHashtable(highcharts).Count > 0;
        }
    }

    /// <summary>
    /// Holds range and threshold conditions. Every numeric option here defaults to null, so any
    /// assigned number is written.
    /// </summary>
    public class DependencywheelSeriesSonificationDefaultInstrumentOptionsActiveWhen : BaseObject
    {
        public DependencywheelSeriesSonificationDefaultInstrumentOptionsActiveWhen()
        {
            this.CrossingDown = this.CrossingDown_DefaultValue = default(double?);
            this.CrossingUp = this.CrossingUp_DefaultValue = default(double?);
            this.Max = this.Max_DefaultValue = default(double?);
            this.Min = this.Min_DefaultValue = default(double?);
            // Prop is a string, so != compares it by value. Only text that differs from the
            // default is written.
            this.Prop = this.Prop_DefaultValue = "";
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Only emit the sound when the property is crossing from a value higher than the threshold.
        /// </summary>
        public double? CrossingDown { get; set; }
        private double? CrossingDown_DefaultValue { get; set; }
        /// <summary>
        /// Only emit the sound when the property is crossing from a value lower than the threshold.
        /// </summary>
        public double? CrossingUp { get; set; }
        private double? CrossingUp_DefaultValue { get; set; }
        /// <summary>
        /// The maximum value for playing the instrument.
        /// </summary>
        public double? Max { get; set; }
        private double? Max_DefaultValue { get; set; }
        /// <summary>
        /// The minimum value for playing the instrument.
        /// </summary>
        public double? Min { get; set; }
        private double? Min_DefaultValue { get; set; }
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // With CrossingDown = 0.5 and Min = 0, the table gets "crossingDown": 0.5 and "min":
            // 0, because both values differ from null. Setting a value back to null removes
            // nothing from a table that is already cached.
            if (this.CrossingDown != this.CrossingDown_DefaultValue) h.Add("crossingDown", this.CrossingDown);
            if (this.CrossingUp != this.CrossingUp_DefaultValue) h.Add("crossingUp", this.CrossingUp);
            if (this.Max != this.Max_DefaultValue) h.Add("max", this.Max);
            if (this.Min != this.Min_DefaultValue) h.Add("min", this.Min);
            if (this.Prop != this.Prop_DefaultValue) h.Add("prop", this.Prop);

            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    // CustomFields must not be null: its Count is read without a check, and a null
                    // value throws NullReferenceException here and in every sibling class.
                    if (!h.ContainsKey(key)) h.Add(key, this.CustomFields[key]);
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            return (h.Count > 0) ? Newtonsoft.Json.JsonConvert.SerializeObject(h) : "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // True as soon as a single threshold, bound, Prop or custom field is set. The parent
            // then nests this table under "activeWhen".
            return ToHashtable(highcharts).Count > 0;
        }
    }

    /// <summary>
    /// Gathers the mapping objects. Most of its entries are nested tables taken from children that
    /// report IsDirty, while "pitch" and "time" can also be written as plain values.
    /// </summary>
    public class DependencywheelSeriesSonificationDefaultInstrumentOptionsMapping : BaseObject
    {
        public DependencywheelSeriesSonificationDefaultInstrumentOptionsMapping()
        {
            this.Frequency = this.Frequency_DefaultValue = new DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingFrequency();
            this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes();
            this.Highpass = this.Highpass_DefaultValue = new DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingHighpass();
            this.Lowpass = this.Lowpass_DefaultValue = new DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingLowpass();
            this.NoteDuration = this.NoteDuration_DefaultValue = new DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration();
            this.Pan = this.Pan_DefaultValue = new DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingPan();
            this.Pitch = this.Pitch_DefaultValue = new DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingPitch();
            // Like InstrumentString, the default of PitchString is the text "null". PitchNumber
            // and TimeNumber default to a null double?, so any number, zero included, is written.
            this.PitchString = this.PitchString_DefaultValue = "null";
            this.PitchNumber = this.PitchNumber_DefaultValue = default(double?);
            this.PlayDelay = this.PlayDelay_DefaultValue = new DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay();
            // The default of Time is the text 'x' with the single quotes included. Assigning x
            // without the quotes counts as a change and is written.
            this.Time = this.Time_DefaultValue = "'x'";
            this.TimeNumber = this.TimeNumber_DefaultValue = default(double?);
            this.Tremolo = this.Tremolo_DefaultValue = new DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingTremolo();
            this.Volume = this.Volume_DefaultValue = new DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingVolume();
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Data values mapped to the musical pitch.
        /// </summary>
        public DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency { get; set; }
        private DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency_DefaultValue { get; set; }

        public DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

        /// <summary>
        /// Values mapped to the highpass filter of the generated instrument. Note that the mapping applies to the whole instrument, meaning all instrument layers (notes) should have the highpass filter changed. To map to a particular note layer, use the layer setting.
        /// </summary>
        public DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass { get; set; }
        private DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass_DefaultValue { get; set; }

        /// <summary>
        /// Values mapped to the lowpass filter of the generated instrument. Note that the mapping applies to the whole instrument, meaning all instrument layers (notes) should have the lowpass filter changed. To map to a particular note layer, use the layer setting.
        /// </summary>
        public DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass { get; set; }
        private DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass_DefaultValue { get; set; }

        /// <summary>
        /// Note duration controls how long it takes from one note starts until the next one starts. The in-between time is the gap between the notes.
        /// </summary>
        public DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration { get; set; }
        private DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }

        public DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingPan Pan { get; set; }
        private DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingPan Pan_DefaultValue { get; set; }
        /// <summary>
        /// Data values mapped to the musical pitch. By default, the C3 note is the middle point in the data set, and tones before/after represent data points below/exceeding the middle value.
        /// </summary>
        public DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch { get; set; }
        /// <summary>
        /// Pitch, PitchString and PitchNumber all write the key "pitch"; a later form replaces an
        /// earlier one.
        /// </summary>
        private DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch_DefaultValue { get; set; }
        /// <summary>
        /// Data values mapped to the musical pitch. By default, the C3 note is the middle point in the data set, and tones before/after represent data points below/exceeding the middle value.
        /// </summary>
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }
        /// <summary>
        /// Data values mapped to the musical pitch. By default, the C3 note is the middle point in the data set, and tones before/after represent data points below/exceeding the middle value.
        /// </summary>
        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }
        public DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay { get; set; }
        private DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        /// <summary>
        /// Time and TimeNumber both write the key "time"; TimeNumber replaces Time if both are set.
        /// </summary>
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }
        /// <summary>
        /// Data values mapped to the volume of a regular oscillating effect of the generated instrument. The oscillation rate is mapped to the pitch property.
        /// </summary>
        public DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo { get; set; }
        private DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo_DefaultValue { get; set; }
        public DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume { get; set; }
        private DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// The child objects here are compared through IsDirty, not against their _DefaultValue
        /// twins. Replacing one of them with null makes its line throw NullReferenceException.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (this.Frequency.IsDirty(highcharts)) h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            if (this.GapBetweenNotes.IsDirty(highcharts)) h.Add("gapBetweenNotes", this.GapBetweenNotes.ToHashtable(highcharts));
            if (this.Highpass.IsDirty(highcharts)) h.Add("highpass", this.Highpass.ToHashtable(highcharts));
            if (this.Lowpass.IsDirty(highcharts)) h.Add("lowpass", this.Lowpass.ToHashtable(highcharts));
            if (this.NoteDuration.IsDirty(highcharts)) h.Add("noteDuration", this.NoteDuration.ToHashtable(highcharts));
            if (this.Pan.IsDirty(highcharts)) h.Add("pan", this.Pan.ToHashtable(highcharts));
            // Three writers share "pitch" in this order: nested table, PitchString, PitchNumber.
            // If Pitch has a custom field and PitchNumber is 3, the table is added first and then
            // overwritten, so "pitch" ends as 3.
            if (this.Pitch.IsDirty(highcharts)) h.Add("pitch", this.Pitch.ToHashtable(highcharts));
            // The indexer here and on the next line keeps a second writer of "pitch" from
            // throwing, which Add would do on a duplicate key.
            if (this.PitchString != this.PitchString_DefaultValue) h["pitch"] = this.PitchString;
            if (this.PitchNumber != this.PitchNumber_DefaultValue) h["pitch"] = this.PitchNumber;
            if (this.PlayDelay.IsDirty(highcharts)) h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts));
            // Time is the first writer of "time", so Add cannot meet a duplicate here. Setting
            // Time to null differs from the quoted default and writes a null value.
            if (this.Time != this.Time_DefaultValue) h.Add("time", this.Time);
            // With Time = "'y'" and TimeNumber = 100, "time" is first set to the text and then
            // replaced by 100.
            if (this.TimeNumber != this.TimeNumber_DefaultValue) h["time"] = this.TimeNumber;
            if (this.Tremolo.IsDirty(highcharts)) h.Add("tremolo", this.Tremolo.ToHashtable(highcharts));
            if (this.Volume.IsDirty(highcharts)) h.Add("volume", this.Volume.ToHashtable(highcharts));

            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    // A custom "pitch" or "time" is ignored whenever any of its named writers
                    // produced that key.
                    if (!h.ContainsKey(key)) h.Add(key, this.CustomFields[key]);
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            return (h.Count > 0) ? Newtonsoft.Json.JsonConvert.SerializeObject(h) : "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Every dirty check below this object runs first, so calling this fills the cached
            // tables of all dirty descendants.
            return ToHashtable(highcharts).Count > 0;
        }
    }

    /// <summary>
    /// Has no named options, so its table is a copy of CustomFields. The parent writes "frequency"
    /// only when at least one custom field exists.
    /// </summary>
    public class DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingFrequency : BaseObject
    {
        public DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingFrequency()
        {
            this.CustomFields = new System.Collections.Hashtable();
        }


        public System.Collections.Hashtable CustomFields { get; set; }

        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // With no custom fields, h stays empty. IsDirty then returns false and ToJSON returns
            // "".
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    // h is empty when this loop starts and Hashtable keys are distinct, so this
                    // check never skips a key in this class.
                    if (!h.ContainsKey(key)) h.Add(key, this.CustomFields[key]);
                }
            }

            // After a non-empty build, fields added to CustomFields later are not copied, because
            // the early return serves the cached table.
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            return (h.Count > 0) ? Newtonsoft.Json.JsonConvert.SerializeObject(h) : "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }

    /// <summary>
    /// Same shape as the frequency mapping: its content comes only from CustomFields, and the
    /// parent places it under "gapBetweenNotes".
    /// </summary>
    public class DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes : BaseObject
    {
        public DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes()
        {
            // The constructor is the only place that creates CustomFields. Assigning null to the
            // property later makes ToHashtable throw.
            this.CustomFields = new System.Collections.Hashtable();
        }


        public System.Collections.Hashtable CustomFields { get; set; }

        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    // Values are copied as given, so a value that is itself a BaseObject is stored
                    // as the object, not as its table.
                    if (!h.ContainsKey(key)) h.Add(key, this.CustomFields[key]);
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            return (h.Count > 0) ? Newtonsoft.Json.JsonConvert.SerializeObject(h) : "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // False until a custom field is added, so an untouched instance never appears in the
            // parent's output.
            return ToHashtable(highcharts).Count > 0;
        }
    }

    /// <summary>
    /// A middle layer between Mapping and two leaf objects. It is dirty when either child has
    /// custom fields or when it has custom fields of its own.
    /// </summary>
    public class DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingHighpass : BaseObject
    {
        public DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingHighpass()
        {
            // Frequency and Resonance share their instances with the _DefaultValue twins. Their
            // content decides what is written, not whether they were replaced.
            this.Frequency = this.Frequency_DefaultValue = new DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance();
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Values in data mapped to the highpass filter frequency.
        /// </summary>
        public DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency { get; set; }
        private DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; }
        /// <summary>
        /// Values in data mapped to the highpass filter resonance.
        /// </summary>
        public DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance { get; set; }
        private DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Each child is written only if its IsDirty finds custom fields. When both are empty
            // and CustomFields is empty too, this table stays empty and "highpass" is left out
            // above.
            if (this.Frequency.IsDirty(highcharts)) h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            if (this.Resonance.IsDirty(highcharts)) h.Add("resonance", this.Resonance.ToHashtable(highcharts));

            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    // A custom field named "frequency" or "resonance" is dropped when the child
                    // with that name is dirty, because the child's table already holds that key.
                    if (!h.ContainsKey(key)) h.Add(key, this.CustomFields[key]);
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            return (h.Count > 0) ? Newtonsoft.Json.JsonConvert.SerializeObject(h) : "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Dirty only through a child or a custom field, because this class has no scalar
            // options.
            return ToHashtable(highcharts).Count > 0;
        }
    }

    /// <summary>
    /// Leaf under the highpass filter. Its table is whatever CustomFields holds on the first
    /// non-empty build.
    /// </summary>
    public class DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency : BaseObject
    {
        public DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency()
        {
            this.CustomFields = new System.Collections.Hashtable();
        }


        public System.Collections.Hashtable CustomFields { get; set; }

        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    // Custom fields pass through unchanged. Their keys and values reach the JSON
                    // as given.
                    if (!h.ContainsKey(key)) h.Add(key, this.CustomFields[key]);
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            return (h.Count > 0) ? Newtonsoft.Json.JsonConvert.SerializeObject(h) : "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }

    /// <summary>
    /// Second leaf under the highpass filter. It is filled the same way and nested under
    /// "resonance".
    /// </summary>
    public class DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance : BaseObject
    {
        public DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance()
        {
            this.CustomFields = new System.Collections.Hashtable();
        }


        public System.Collections.Hashtable CustomFields { get; set; }

        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key)) h.Add(key, this.CustomFields[key]);
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            return (h.Count > 0) ? Newtonsoft.Json.JsonConvert.SerializeObject(h) : "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // IsDirty here caches the table that the highpass object then nests.
            return ToHashtable(highcharts).Count > 0;
        }
    }

    /// <summary>
    /// Mirrors the highpass object with its own pair of leaf children. The parent nests its table
    /// under "lowpass".
    /// </summary>
    public class DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingLowpass : BaseObject
    {
        public DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingLowpass()
        {
            this.Frequency = this.Frequency_DefaultValue = new DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance();
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Values in data mapped to the lowpass filter frequency.
        /// </summary>
        public DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency { get; set; }
        private DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        /// <summary>
        /// Values in data mapped to the lowpass filter resonance.
        /// </summary>
        public DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance { get; set; }
        private DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // A dirty child here adds "frequency" and "resonance" keys that only this lowpass
            // table holds, separate from the highpass entries of the same names.
            if (this.Frequency.IsDirty(highcharts)) h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            if (this.Resonance.IsDirty(highcharts)) h.Add("resonance", this.Resonance.ToHashtable(highcharts));

            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    // As in the highpass object, a named child that is dirty wins over a custom
                    // field with the same key.
                    if (!h.ContainsKey(key)) h.Add(key, this.CustomFields[key]);
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            return (h.Count > 0) ? Newtonsoft.Json.JsonConvert.SerializeObject(h) : "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }

    /// <summary>
    /// Leaf under the lowpass filter that holds only custom fields.
    /// </summary>
    public class DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency : BaseObject
    {
        public DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency()
        {
            this.CustomFields = new System.Collections.Hashtable();
        }


        public System.Collections.Hashtable CustomFields { get; set; }

        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key)) h.Add(key, this.CustomFields[key]);
                }
            }

            // An empty table is returned when CustomFields is empty, and the same empty instance
            // is refilled on a later call.
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            return (h.Count > 0) ? Newtonsoft.Json.JsonConvert.SerializeObject(h) : "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }

    /// <summary>
    /// Last leaf in the tree. Its table is nested under "resonance" in the lowpass object.
    /// </summary>
    public class DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance : BaseObject
    {
        public DependencywheelSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance()
        {
            this.CustomFields = new System.Collections.Hashtable();
        }


        public System.Collections.Hashtable CustomFields { get; set; }

        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key)) h.Add(key, this.CustomFields[key]);
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            return (h.Count > 0) ? Newtonsoft.Json.JsonConvert.SerializeObject(h) : "";
        }

        /// <summary>
        /// True only when this leaf has custom fields. That alone can make the lowpass object, the
        /// mapping object and the instrument options each report IsDirty.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
