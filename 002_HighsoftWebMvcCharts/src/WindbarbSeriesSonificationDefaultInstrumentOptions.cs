using System;
using System.Collections;
using System.Dynamic;
using System.Linq;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Default instrument settings for a series; child option objects appear only when they report
    /// changes, and scalars only when they differ from the constructor defaults.
    /// </summary>
    public class WindbarbSeriesSonificationDefaultInstrumentOptions : BaseObject
    {
        Hashtable h = new Hashtable();

        /// <summary>
		/// When this instrument is active for its series or track.
		/// </summary>
        public WindbarbSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen { get; set; }
        private WindbarbSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }

        /// <summary>
        /// Instrument and InstrumentString both write the "instrument" key; if both are set,
        /// InstrumentString replaces Instrument.
        /// </summary>
        public Object Instrument { get; set; }
        private Object Instrument_DefaultValue { get; set; }

        /// <summary>
		/// Instrument will be chosen from the available integrated MIDI
        /// sounds.
		/// </summary>
        public string InstrumentString { get; set; }
        private String InstrumentString_DefaultValue { get; set; }

        /// <summary>
		/// Array of mappings to use for an instrument.
		/// </summary>
        public WindbarbSeriesSonificationDefaultInstrumentOptionsMapping Mapping { get; set; }
        private WindbarbSeriesSonificationDefaultInstrumentOptionsMapping Mapping_DefaultValue { get; set; }

        public string MidiName { get; set; }
        private String MidiName_DefaultValue { get; set; }

        /// <summary>
		/// Options for grouping of points in music. Can't be applied on a
        /// series or track with existing sounds.
		/// </summary>
        public WindbarbSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping { get; set; }
        private WindbarbSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping_DefaultValue { get; set; }

        /// <summary>
		/// Round pitch to musical notes. In cases when pitch is mapped, this
        /// will make the music sound better.
		/// </summary>
        public Boolean? RoundToMusicalNotes { get; set; }
        private Boolean? RoundToMusicalNotes_DefaultValue { get; set; }

        /// <summary>
		/// Display a marker on points when they are played. This is
        /// especially useful for visually impaired who use audio
		/// </summary>
        public Boolean? ShowPlayMarker { get; set; }
        private Boolean? ShowPlayMarker_DefaultValue { get; set; }

        public WindbarbSeriesSonificationDefaultInstrumentOptionsType Type { get; set; }
        private WindbarbSeriesSonificationDefaultInstrumentOptionsType Type_DefaultValue { get; set; }
        
        /// <summary>
        /// Adds props not currently supported by the Highcharts wrapper in Highsoft.Web.Mvc.Charts.
        /// See the official Highcharts API documentation at api.highcharts.com for available properties.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        public WindbarbSeriesSonificationDefaultInstrumentOptions()
        {
            // Children start as fresh instances and are tested with IsDirty, never compared with
            // these stored defaults.
            ActiveWhen = ActiveWhen_DefaultValue = new WindbarbSeriesSonificationDefaultInstrumentOptionsActiveWhen();
            Instrument = Instrument_DefaultValue = null;
            // The default is the four-letter text "null", not a null reference, so assigning a
            // real null counts as a change and is emitted.
            InstrumentString = InstrumentString_DefaultValue = "null";
            Mapping = Mapping_DefaultValue = new WindbarbSeriesSonificationDefaultInstrumentOptionsMapping();
            // An empty MidiName is the default and is left out.
            MidiName = MidiName_DefaultValue = "";
            PointGrouping = PointGrouping_DefaultValue = new WindbarbSeriesSonificationDefaultInstrumentOptionsPointGrouping();
            RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            // Type is an enum and cannot be null; only a value other than Instrument is emitted.
            Type = Type_DefaultValue = WindbarbSeriesSonificationDefaultInstrumentOptionsType.Instrument;

            CustomFields = new Hashtable();
        }

        /// <returns>A Hashtable representation of this object.</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A filled cache is returned as is, so edits made after the first build, including
            // edits to children, are not reflected.
            if (h.Count > 0) { return h; }
            if (ActiveWhen.IsDirty(highcharts)) { h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts)); }
            // Compares references: a boxed value differs from null and is added, and an
            // equal-looking object is never treated as the default.
            if (Instrument != Instrument_DefaultValue) { h.Add("instrument", Instrument); }
            // If both Instrument and InstrumentString are set, InstrumentString replaces
            // Instrument here.
            if (InstrumentString != InstrumentString_DefaultValue) { h["instrument"] = InstrumentString; }
            if (Mapping.IsDirty(highcharts)) { h.Add("mapping", Mapping.ToHashtable(highcharts)); }
            if (MidiName != MidiName_DefaultValue) { h.Add("midiName", MidiName); }
            // IsDirty caches the child's table, so the child table used here is the one IsDirty
            // just built.
            if (PointGrouping.IsDirty(highcharts)) { h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts)); }
            if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue) { h.Add("roundToMusicalNotes", RoundToMusicalNotes); }
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue) { h.Add("showPlayMarker", ShowPlayMarker); }
            // The enum name is sent with its first letter lowered.
            if (Type != Type_DefaultValue) { h.Add("type", highcharts.FirstCharacterToLower(Type.ToString())); }
            if (this.CustomFields.Count > 0)
            {
                // Custom entries cannot replace a typed key already present, such as "instrument".
                foreach (object key in this.CustomFields.Keys) { if (!(h.ContainsKey(key))) { h.Add(key, this.CustomFields[key]); } }
            }
            return h;
        }

        /// <returns>A JSON representation of this object.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Empty string when nothing has been built yet.
            if (h.Count > 0) { return JsonConvert.SerializeObject(h); }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
