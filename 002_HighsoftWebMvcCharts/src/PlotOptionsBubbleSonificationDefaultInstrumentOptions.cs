namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Default instrument options for all instruments (if not overridden).
    /// </summary>
    public class PlotOptionsBubbleSonificationDefaultInstrumentOptions : BaseObject
    {
        /// <summary>
        /// Cache of the emitted options. Once it is filled, later changes to any property,
        /// including the nested objects, are not emitted.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsBubbleSonificationDefaultInstrumentOptions()
        {
            this.ActiveWhen = ActiveWhen_DefaultValue = new PlotOptionsBubbleSonificationDefaultInstrumentOptionsActiveWhen();
            // Instrument and InstrumentString both write the "instrument" key. If both differ from
            // their defaults, InstrumentString replaces Instrument.
            this.Instrument = Instrument_DefaultValue = null;
            // The default is the four-character text "null", not a null reference. Setting
            // InstrumentString to null therefore counts as changed and is emitted.
            this.InstrumentString = InstrumentString_DefaultValue = "null";
            this.Mapping = Mapping_DefaultValue = new PlotOptionsBubbleSonificationDefaultInstrumentOptionsMapping();
            // MidiName defaults to an empty string, so a null MidiName differs from the default
            // and is emitted as JSON null.
            this.MidiName = MidiName_DefaultValue = @"";
            this.PointGrouping = PointGrouping_DefaultValue = new PlotOptionsBubbleSonificationDefaultInstrumentOptionsPointGrouping();
            // RoundToMusicalNotes and ShowPlayMarker both default to true. Only false or null is
            // emitted.
            bool? Boolean = true;
            RoundToMusicalNotes_DefaultValue = Boolean;
            this.RoundToMusicalNotes = Boolean;

            Boolean = true;
            ShowPlayMarker_DefaultValue = Boolean;
            this.ShowPlayMarker = Boolean;

            // Type defaults to the enum's zero value and, when changed, is sent with a lower-case
            // first letter.
            PlotOptionsBubbleSonificationDefaultInstrumentOptionsType type = default(PlotOptionsBubbleSonificationDefaultInstrumentOptionsType);
            Type_DefaultValue = type;
            this.Type = type;
            this.CustomFields = new System.Collections.Hashtable();
        }
        /// <summary>
        /// A preset for instrument activation.
        /// </summary>

        public PlotOptionsBubbleSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen { get; set; }
        private PlotOptionsBubbleSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }

        /// <summary>
        /// Instrument preset to choose from.
        /// </summary>

        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }

        /// <summary>
        /// Instrument preset to choose from.
        /// </summary>

        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }

        /// <summary>
        /// Data mapping presets for conveying information via the audio
        /// channel.
        /// </summary>

        public PlotOptionsBubbleSonificationDefaultInstrumentOptionsMapping Mapping { get; set; }
        private PlotOptionsBubbleSonificationDefaultInstrumentOptionsMapping Mapping_DefaultValue { get; set; }

        /// <summary>
        /// Name to use for the track when exported as MIDI.
        /// </summary>

        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }

        /// <summary>
        /// Using the grouping module, we can reduce the amount of notes
        /// significantly. With short and tight data clusters, we can save
        /// information by only playing the first and the last note.
        /// This means we should apply some simple grouping and select the
        /// first and last data point in the grouped interval.
        /// 
        /// See [further
        /// documentation](../articles/sonification.md).
        /// </summary>

        public PlotOptionsBubbleSonificationDefaultInstrumentOptionsPointGrouping PointGrouping { get; set; }
        private PlotOptionsBubbleSonificationDefaultInstrumentOptionsPointGrouping PointGrouping_DefaultValue { get; set; }

        /// <summary>
        /// If enabled, point values will be rounded to nearest musical note.
        /// </summary>

        public bool? RoundToMusicalNotes { get; set; }
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }

        /// <summary>
        /// Display or mask a play marker on the plotted point as it is being
        /// sonified.
        /// </summary>

        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }

        /// <summary>
        /// Which instrument type to use.
        /// </summary>

        public PlotOptionsBubbleSonificationDefaultInstrumentOptionsType Type { get; set; }
        private PlotOptionsBubbleSonificationDefaultInstrumentOptionsType Type_DefaultValue { get; set; }

        /// <summary>
        /// Custom HTML attributes to add to the options.
        /// </summary>

        public System.Collections.Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // Nested objects are included only when dirty. Their IsDirty call caches their table,
            // and that same table is added here. A null nested object throws.
            if (this.ActiveWhen.IsDirty(highcharts))
            {
                this.h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts));
            }

            // Reference comparison with null, so any non-null value set on Instrument is emitted.
            if (this.Instrument != Instrument_DefaultValue)
            {
                this.h.Add("instrument", this.Instrument);
            }

            if (this.InstrumentString != InstrumentString_DefaultValue)
            {
                this.h["instrument"] = this.InstrumentString;
            }

            if (this.Mapping.IsDirty(highcharts))
            {
                this.h.Add("mapping", this.Mapping.ToHashtable(highcharts));
            }

            if (this.MidiName != MidiName_DefaultValue)
            {
                this.h.Add("midiName", this.MidiName);
            }

            if (this.PointGrouping.IsDirty(highcharts))
            {
                this.h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
            }

            if (this.RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue)
            {
                this.h.Add("roundToMusicalNotes", this.RoundToMusicalNotes);
            }

            if (this.ShowPlayMarker != ShowPlayMarker_DefaultValue)
            {
                this.h.Add("showPlayMarker", this.ShowPlayMarker);
            }

            if (this.Type != Type_DefaultValue)
            {
                this.h.Add("type", highcharts.FirstCharacterToLower(this.Type.ToString()));
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // Custom fields cannot replace a key already set from a property.
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }

            // Returns an empty string, not "{}", when nothing differs from the defaults.
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
