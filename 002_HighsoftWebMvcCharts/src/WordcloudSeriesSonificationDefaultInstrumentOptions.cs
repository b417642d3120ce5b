namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    using System;
    using System.Collections;
    
    ///<Summary>
    /// Default instrument options for all tracks in the series.
    ///</Summary>
    public class WordcloudSeriesSonificationDefaultInstrumentOptions : BaseObject
    {
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Gets and sets the ActiveWhen property.
        /// Define when the instrument should be active.
        /// </summary>
        public WordcloudSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen { get; set; }
        private WordcloudSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the Instrument property.
        /// Play the actual sample file for a given instrument, rather than oscillator tones.
        /// This allows for using custom instrument samples or using specific GM instrument
        /// patches. Set the instrument by name or an integer value corresponding to the GM
        /// patches, or a URL to an audio sample file.
        /// 
        /// When using GM soundfonts, note that each sample is about 500kB, so it may add up
        /// for each instrument in the chart.
        /// making this a smarter variable .
        /// </summary>
        public Object Instrument { get; set; }
        private Object Instrument_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the InstrumentString property.
        /// Play the actual sample file for a given instrument, rather than oscillator tones.
        /// This allows for using custom instrument samples or using specific GM instrument
        /// patches. Set the instrument by name or an integer value corresponding to the GM
        /// patches, or a URL to an audio sample file.
        /// 
        /// When using GM soundfonts, note that each sample is about 500kB, so it may add up
        /// for each instrument in the chart.
        /// making this a smarter variable .
        /// </summary>
        public String InstrumentString { get; set; }
        private String InstrumentString_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the Mapping property.
        /// Define mappings of point/context properties to audio parameters for this
        /// instrument.
        /// </summary>
        public WordcloudSeriesSonificationDefaultInstrumentOptionsMapping Mapping { get; set; }
        private WordcloudSeriesSonificationDefaultInstrumentOptionsMapping Mapping_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the MidiName property.
        /// Set a MIDI instrument name for this instrument.
        /// </summary>
        public String MidiName { get; set; }
        private String MidiName_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the PointGrouping property.
        /// Options that control how the instrument groups points together in order to keep
        /// it understandable when there is a lot of data.
        /// </summary>
        public WordcloudSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping { get; set; }
        private WordcloudSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the RoundToMusicalNotes property.
        /// </summary>
        public Nullable<bool> RoundToMusicalNotes { get; set; }
        private Nullable<bool> RoundToMusicalNotes_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the ShowPlayMarker property.
        /// Show the play marker moving through the columns corresponding to the current
        /// point.
        /// </summary>
        public Nullable<bool> ShowPlayMarker { get; set; }
        private Nullable<bool> ShowPlayMarker_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the Type property.
        /// Oscillator type for this instrument.
        /// </summary>
        public WordcloudSeriesSonificationDefaultInstrumentOptionsType Type { get; set; }
        private WordcloudSeriesSonificationDefaultInstrumentOptionsType Type_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the CustomFields property, which works as a container for any custom fields that are
        /// not legal C# identifiers (such as properties beginning with a digit or containing a minus sign).
        /// Values assigned to properties of this property will override any previous values.
        /// making this a smarter variable .
        /// </summary>
        public Hashtable CustomFields { get; set; }

        public WordcloudSeriesSonificationDefaultInstrumentOptions()
        {
            this.ActiveWhen = ActiveWhen_DefaultValue = new WordcloudSeriesSonificationDefaultInstrumentOptionsActiveWhen();
            this.Instrument = Instrument_DefaultValue = null;
            this.InstrumentString = InstrumentString_DefaultValue = "null";
            this.Mapping = Mapping_DefaultValue = new WordcloudSeriesSonificationDefaultInstrumentOptionsMapping();
            this.MidiName = MidiName_DefaultValue = "";
            this.PointGrouping = PointGrouping_DefaultValue = new WordcloudSeriesSonificationDefaultInstrumentOptionsPointGrouping();
            this.RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
            this.ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            this.Type = Type_DefaultValue = WordcloudSeriesSonificationDefaultInstrumentOptionsType.Instrument;
            this.CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Cached after the first build; later changes to any option or child are ignored.
            if (this.h.Count > 0)
                return this.h;

            if (ActiveWhen.IsDirty(highcharts))
                this.h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            // Object comparison is by reference: a boxed number or a new string is always seen as
            // changed from null.
            if (Instrument != Instrument_DefaultValue)
                this.h.Add("instrument", Instrument);
            // Default is the text "null", not a null reference. Assigning null here differs from
            // it and emits a null value.
            if (InstrumentString != InstrumentString_DefaultValue)
                this.h["instrument"] = InstrumentString;
            // Nested options go in only when their own table is non-empty.
            if (Mapping.IsDirty(highcharts))
                this.h.Add("mapping", Mapping.ToHashtable(highcharts));
            // The empty string counts as unset; null differs and is emitted.
            if (MidiName != MidiName_DefaultValue)
                this.h.Add("midiName", MidiName);
            if (PointGrouping.IsDirty(highcharts))
                this.h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue)
                this.h.Add("roundToMusicalNotes", RoundToMusicalNotes);
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
                this.h.Add("showPlayMarker", ShowPlayMarker);
            // Oscillator type goes out as a lowercased enum name, so Sine becomes "sine"; the
            // default is left out.
            if (Type != Type_DefaultValue)
                this.h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    // Custom fields cannot override options, including the shared "instrument"
                    // key.
                    if (!this.h.ContainsKey(key))
                        this.h.Add(key, this.CustomFields[key]);
                }
            }
            return this.h;

        }

        /// <summary>
        /// Empty string until ToHashtable has run.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return JsonConvert.SerializeObject(this.h);
            else
                return "";
        }

        /// <summary>
        /// Also builds and caches the table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
