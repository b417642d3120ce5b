namespace Highsoft.Web.Mvc.Charts
{
    using System;
    using System.Collections;
    
    /// <summary>
    /// Default instrument options for all tracks.
    /// </summary>
    public class PlotOptionsItemSonificationDefaultInstrumentOptions: BaseObject
    {
        /// <summary>
        /// Cached output; once it has entries, later changes to the instrument options are ignored.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        ///Default instrument options for all tracks.
        /// </summary>

        /// <summary>
        /// Conditions for when to activate this instrument.
        /// </summary>
        public PlotOptionsItemSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen { get; set; }

        /// <summary>
        /// Default value for ActiveWhen
        /// </summary>
        private PlotOptionsItemSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }



        /// <summary>
        /// Gives the "instrument" value as an object; it shares that output key with
        /// InstrumentString.
        /// </summary>
        public object Instrument { get; set; }

        /// <summary>
        /// Default value for Instrument
        /// </summary>
        private object Instrument_DefaultValue { get; set; }



        /// <summary>
        /// Gives the same "instrument" key as a string; its default is the text "null", not a null
        /// reference.
        /// </summary>
        public string InstrumentString { get; set; }

        /// <summary>
        /// Default value for InstrumentString
        /// </summary>
        private string InstrumentString_DefaultValue { get; set; }



        public PlotOptionsItemSonificationDefaultInstrumentOptionsMapping Mapping { get; set; }

        /// <summary>
        /// Default value for Mapping
        /// </summary>
        private PlotOptionsItemSonificationDefaultInstrumentOptionsMapping Mapping_DefaultValue { get; set; }



        /// <summary>
        /// Written only when it differs from the empty default.
        /// </summary>
        public string MidiName { get; set; }

        /// <summary>
        /// Default value for MidiName
        /// </summary>
        private string MidiName_DefaultValue { get; set; }



        public PlotOptionsItemSonificationDefaultInstrumentOptionsPointGrouping PointGrouping { get; set; }

        /// <summary>
        /// Default value for PointGrouping
        /// </summary>
        private PlotOptionsItemSonificationDefaultInstrumentOptionsPointGrouping PointGrouping_DefaultValue { get; set; }



        /// <summary>
        /// Nullable; null differs from the true default, so it is written as a JSON null.
        /// </summary>
        public System.Nullable<bool> RoundToMusicalNotes { get; set; }

        /// <summary>
        /// Default value for RoundToMusicalNotes
        /// </summary>
        private System.Nullable<bool> RoundToMusicalNotes_DefaultValue { get; set; }



        public System.Nullable<bool> ShowPlayMarker { get; set; }

        /// <summary>
        /// Default value for ShowPlayMarker
        /// </summary>
        private System.Nullable<bool> ShowPlayMarker_DefaultValue { get; set; }



        /// <summary>
        /// The enum name is written with a lower-case first letter when it differs from the
        /// default.
        /// </summary>
        public PlotOptionsItemSonificationDefaultInstrumentOptionsType Type { get; set; }

        /// <summary>
        /// Default value for Type
        /// </summary>
        private PlotOptionsItemSonificationDefaultInstrumentOptionsType Type_DefaultValue { get; set; }

        /// <summary>
        /// CustomFields
        /// </summary>
        public System.Collections.Hashtable CustomFields{ get;set; }

        public PlotOptionsItemSonificationDefaultInstrumentOptions()
        {
            // Nested objects are always created so their IsDirty checks never meet null.
            this.ActiveWhen = ActiveWhen_DefaultValue = new PlotOptionsItemSonificationDefaultInstrumentOptionsActiveWhen();
            this.Instrument = Instrument_DefaultValue = null;
            // The default is the literal string "null", so an actual null reference differs from
            // it and gets written.
            this.InstrumentString = InstrumentString_DefaultValue = "null";
            this.Mapping = Mapping_DefaultValue = new PlotOptionsItemSonificationDefaultInstrumentOptionsMapping();
            this.MidiName = MidiName_DefaultValue = "";
            this.PointGrouping = PointGrouping_DefaultValue = new PlotOptionsItemSonificationDefaultInstrumentOptionsPointGrouping();
            this.RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = new Nullable<bool>(true);
            this.ShowPlayMarker = ShowPlayMarker_DefaultValue = new Nullable<bool>(true);
            this.Type = Type_DefaultValue = PlotOptionsItemSonificationDefaultInstrumentOptionsType.Instrument;
            CustomFields = new System.Collections.Hashtable();
        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // If the hashtable already has items (has already been initialized) we return that hashtable instead of rebuilding it
            if (h.Count > 0) return h;


            // Nested options are written only when they produced content.
            if (this.ActiveWhen.IsDirty(highcharts)) h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));

            // Object comparison is by reference; any non-null value counts as changed.
            if (Instrument != Instrument_DefaultValue) h.Add("instrument", Instrument);

            // If both Instrument and InstrumentString are set, InstrumentString replaces Instrument
            // under the "instrument" key.
            if (InstrumentString != InstrumentString_DefaultValue) h["instrument"] = InstrumentString;


            // An untouched mapping adds no key.
            if (this.Mapping.IsDirty(highcharts)) h.Add("mapping", Mapping.ToHashtable(highcharts));

            if (this.MidiName != this.MidiName_DefaultValue) h.Add("midiName", this.MidiName);


            if (this.PointGrouping.IsDirty(highcharts)) h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            // Only false or null is written, because true is the default.
            if ((RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue)) h.Add("roundToMusicalNotes", RoundToMusicalNotes);


            if ((ShowPlayMarker != ShowPlayMarker_DefaultValue)) h.Add("showPlayMarker", ShowPlayMarker);

            // For example, Instrument stays out of the output because it is the default.
            if (Type != Type_DefaultValue) h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));

            // Add custom fields
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    // Custom fields cannot override keys already written above.
                    if (!h.ContainsKey(key)) h.Add(key, this.CustomFields[key]);
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Empty string when nothing differs from its default.
            if (h.Count > 0) return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Building the table here also caches it, so later property changes are not seen.
            return ToHashtable(highcharts).Count > 0;
        }
        
    }
}
