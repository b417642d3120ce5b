using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Define default sonification options for each instrument defined in <code>series.instruments</code>.
    /// </summary>	
    public class PieSeriesSonificationDefaultInstrumentOptions : BaseObject
    { 
        /// <summary>
        /// Cache of the settings to emit. Once it is non-empty it is returned as is, and later
        /// edits to this object or its children are ignored.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Define default sonification options for each instrument defined in <code>series.instruments</code>.
        /// </summary>
        public PieSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen { get; set; }

        /// <summary>
        /// Each instance gets its own child object, so changes made through ActiveWhen on one
        /// instance never reach another.
        /// </summary>
        private PieSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen_DefaultValue { get; set; } = new PieSeriesSonificationDefaultInstrumentOptionsActiveWhen();

        /// <summary>
        /// Select instrument by MIDI instrument name, or specify an existing WebAudio synthesizer instance.
        /// </summary>
        public object Instrument { get; set; }

        /// <summary>
        /// Instrument and InstrumentString both write the key "instrument". If both differ from
        /// their defaults, InstrumentString replaces Instrument.
        /// </summary>
        private object Instrument_DefaultValue { get; set; } = null;
        public string InstrumentString { get; set; }

        /// <summary>
        /// The default is the four-letter text "null", not a null reference. Assigning null
        /// therefore counts as a change and writes a null value.
        /// </summary>
        private string InstrumentString_DefaultValue { get; set; } = "null";

        /// <summary>
        /// Define default mapping properties for each instrument defined in <code>series.instruments</code>.
        /// </summary>
        public PieSeriesSonificationDefaultInstrumentOptionsMapping Mapping { get; set; }

        private PieSeriesSonificationDefaultInstrumentOptionsMapping Mapping_DefaultValue { get; set; } = new PieSeriesSonificationDefaultInstrumentOptionsMapping();

        /// <summary>
        /// The MIDI instrument name.
        /// </summary>
        public string MidiName { get; set; }

        /// <summary>
        /// Assigning null differs from the empty default, so it is written out as a null midiName.
        /// </summary>
        private string MidiName_DefaultValue { get; set; } = "";

        /// <summary>
        /// Define default point grouping properties for each instrument defined in <code>series.instruments</code>.
        /// </summary>
        public PieSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping { get; set; }

        private PieSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping_DefaultValue { get; set; } = new PieSeriesSonificationDefaultInstrumentOptionsPointGrouping();

        /// <summary>
        /// Whether to round the frequency of the note to musical notes, such as in a keyboard.
        /// </summary>
        public bool? RoundToMusicalNotes { get; set; }

        private bool? RoundToMusicalNotes_DefaultValue { get; set; } = true;

        /// <summary>
        /// <p>Whether to show the play marker dot.</p>
        /// </summary>
        public bool? ShowPlayMarker { get; set; }

        private bool? ShowPlayMarker_DefaultValue { get; set; } = true;

        /// <summary>
        /// Specify the instrument type, either <code>oscillator</code> or <code>sampler</code>.
        /// </summary>
        public PieSeriesSonificationDefaultInstrumentOptionsType Type { get; set; }

        private PieSeriesSonificationDefaultInstrumentOptionsType Type_DefaultValue { get; set; } = PieSeriesSonificationDefaultInstrumentOptionsType.Instrument;

        /// <summary>
        /// The child objects set here are the same instances as the private defaults. They are only
        /// emitted when they report themselves dirty, not when they are replaced.
        /// </summary>
        public PieSeriesSonificationDefaultInstrumentOptions()
        {
            this.ActiveWhen = this.ActiveWhen_DefaultValue;
            this.Instrument = this.Instrument_DefaultValue;
            this.InstrumentString = this.InstrumentString_DefaultValue;
            this.Mapping = this.Mapping_DefaultValue;
            this.MidiName = this.MidiName_DefaultValue;
            this.PointGrouping = this.PointGrouping_DefaultValue;
            this.RoundToMusicalNotes = this.RoundToMusicalNotes_DefaultValue;
            this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue;
            this.Type = this.Type_DefaultValue;			
            this.CustomFields = new Hashtable();
        }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Scalar settings are written when they differ from their defaults. Child objects are
        /// written as nested tables only when their own IsDirty reports content.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            
            // Calling IsDirty also fills and caches the child's table, so the ToHashtable call
            // that follows returns the same entries.
            if (this.ActiveWhen.IsDirty(highcharts))
            {
                this.h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts));
            }
            // Reference comparison against null, so any non-null object counts as a change,
            // whatever its contents.
            if (this.Instrument != this.Instrument_DefaultValue)
            {
                this.h.Add("instrument", this.Instrument);
            }
            if (this.InstrumentString != this.InstrumentString_DefaultValue)
            {
                this.h["instrument"] = this.InstrumentString;
            }
            if (this.Mapping.IsDirty(highcharts))
            {
                this.h.Add("mapping", this.Mapping.ToHashtable(highcharts));
            }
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
            if (this.Type != this.Type_DefaultValue)
            {
                // The enum name is written with a lowercase first letter, for example oscillator.
                this.h.Add("type", highcharts.FirstCharacterToLower(this.Type.ToString()));
            }
			
            // Custom keys that match a setting already written are skipped, so named settings take
            // priority.
            if (this.CustomFields.Count > 0) {
                // Loop through custom fields and add them to the hashtable.
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        /// <summary>
        /// Returns an empty string unless ToHashtable has already filled the cache.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Dirty means at least one setting or custom field would be emitted. The check also caches
        /// the result.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
