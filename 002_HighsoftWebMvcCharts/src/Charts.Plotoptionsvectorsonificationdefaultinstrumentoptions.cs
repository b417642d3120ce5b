namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Default options for the instruments of a vector series; child objects are written when
    /// dirty, other settings when they differ from their defaults.
    /// </summary>
    public class PlotOptionsVectorSonificationDefaultInstrumentOptions : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsVectorSonificationDefaultInstrumentOptions()
        {
            this.ActiveWhen = this.ActiveWhen_DefaultValue = new PlotOptionsVectorSonificationDefaultInstrumentOptionsActiveWhen();
            // Instrument starts as null and is compared by reference, so any assigned object is
            // written, even one equal in content.
            this.Instrument = this.Instrument_DefaultValue = (object)null;
            // The default is the four-letter text "null", not a null reference; a real null
            // differs from it and is written as a JSON null.
            this.InstrumentString = this.InstrumentString_DefaultValue = "null";
            this.Mapping = this.Mapping_DefaultValue = new PlotOptionsVectorSonificationDefaultInstrumentOptionsMapping();
            this.MidiName = this.MidiName_DefaultValue = "";
            this.PointGrouping = this.PointGrouping_DefaultValue = new PlotOptionsVectorSonificationDefaultInstrumentOptionsPointGrouping();
            this.RoundToMusicalNotes = this.RoundToMusicalNotes_DefaultValue = System.Convert.ToBoolean("true");
            this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = System.Convert.ToBoolean("true");
            this.Type = this.Type_DefaultValue = PlotOptionsVectorSonificationDefaultInstrumentOptionsType.Instrument;
            this.CustomFields = new System.Collections.Hashtable();;
        }

        /// <summary>
        ///     <para>
        ///         Define when to use the instrument based on the point data.
        ///     </para>
        /// </summary>
        public PlotOptionsVectorSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen { get; set; }

        private PlotOptionsVectorSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }

        /// <summary>
        ///     <para>
        ///         For a `"soundfont"` instrument, this is an object containing the file
        ///         URL to the sound js and optionally the midi name reference.
        ///     </para>
        /// </summary>
        public object Instrument { get; set; }

        private object Instrument_DefaultValue { get; set; }

        /// <summary>
        ///     <para>
        ///         For the 'soundfont' instrument type, a string reference to which
        ///         soundfont instrument that is used for matching the sound file.
        ///     </para>
        /// </summary>
        public string InstrumentString { get; set; }

        private string InstrumentString_DefaultValue { get; set; }

        /// <summary>
        ///     <para>
        ///         The mapping for this instrument to a point property.
        ///     </para>
        /// </summary>
        public PlotOptionsVectorSonificationDefaultInstrumentOptionsMapping Mapping { get; set; }

        private PlotOptionsVectorSonificationDefaultInstrumentOptionsMapping Mapping_DefaultValue { get; set; }

        /// <summary>
        ///     <para>
        ///         The name as referenced in midi standard. For example 'Acoustic Grand
        ///         Piano' if the instrument is a piano.
        ///     </para>
        /// </summary>
        public string MidiName { get; set; }

        private string MidiName_DefaultValue { get; set; }

        /// <summary>
        ///     <para>
        ///         How to group points together per instrument.
        ///     </para>
        /// </summary>
        public PlotOptionsVectorSonificationDefaultInstrumentOptionsPointGrouping PointGrouping { get; set; }

        private PlotOptionsVectorSonificationDefaultInstrumentOptionsPointGrouping PointGrouping_DefaultValue { get; set; }

        /// <summary>
        ///     <para>
        ///         For soundfont instruments, tell if the pitch mapping should be rounded
        ///         to the nearest note. This can be useful for compact loaded soundfonts
        ///         that skip certain notes and need to fall back to the nearest.
        ///     </para>
        ///     <para>
        ///         This may be tweaked in the file since some soundfonts might refer to
        ///         midi notes while others refer to note names.
        ///     </para>
        /// </summary>
        public System.Nullable<bool> RoundToMusicalNotes { get; set; }

        private System.Nullable<bool> RoundToMusicalNotes_DefaultValue { get; set; }

        /// <summary>
        ///     <para>
        ///         Whether or not to show a play marker at current play position.
        ///     </para>
        /// </summary>
        public System.Nullable<bool> ShowPlayMarker { get; set; }

        private System.Nullable<bool> ShowPlayMarker_DefaultValue { get; set; }

        /// <summary>
        ///     <para>
        ///         Instrument type.
        ///     </para>
        ///     <para>
        ///         Accepted Values: PlotOptionsVectorSonificationDefaultInstrumentOptions.Oscillator, PlotOptionsVectorSonificationDefaultInstrumentOptions.Sample, PlotOptionsVectorSonificationDefaultInstrumentOptions.Soundfont
        ///     </para>
        /// </summary>
        public PlotOptionsVectorSonificationDefaultInstrumentOptionsType Type { get; set; }

        private PlotOptionsVectorSonificationDefaultInstrumentOptionsType Type_DefaultValue { get; set; }

        /// <summary>
        ///     <para>
        ///         Hide this option object from the API.
        ///     </para>
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // After the first non-empty build the cached table is returned, so later changes are
            // ignored.
            if (this.h.Count > 0)
            {
                return this.h;
            }
            if (this.ActiveWhen.IsDirty(highcharts))
            {
                this.h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts));
            }
            // Instrument and InstrumentString share the "instrument" key. If both differ from
            // their defaults, InstrumentString replaces Instrument.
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
            // MidiName defaults to an empty string; only a non-empty name or null is written.
            if (this.MidiName != this.MidiName_DefaultValue)
            {
                this.h.Add("midiName", this.MidiName);
            }
            if (this.PointGrouping.IsDirty(highcharts))
            {
                this.h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
            }
            // Lifted comparison: null differs from the default true and is written, true is left
            // out.
            if (this.RoundToMusicalNotes != this.RoundToMusicalNotes_DefaultValue)
            {
                this.h.Add("roundToMusicalNotes", this.RoundToMusicalNotes);
            }
            if (this.ShowPlayMarker != this.ShowPlayMarker_DefaultValue)
            {
                this.h.Add("showPlayMarker", this.ShowPlayMarker);
            }
            // The enum name is written with its first letter in lower case, so Sample becomes
            // "sample".
            if (this.Type != this.Type_DefaultValue)
            {
                this.h.Add("type", highcharts.FirstCharacterToLower(this.Type.ToString()));
            }
            if (this.CustomFields.Count > 0)
            {
                foreach(object key in this.CustomFields.Keys)
                {
                    // Custom entries cannot replace a key already written from a property or
                    // child.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string until ToHashtable has filled the table.
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Dirty when any child is dirty, any setting differs from its default, or a custom
            // entry exists.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
