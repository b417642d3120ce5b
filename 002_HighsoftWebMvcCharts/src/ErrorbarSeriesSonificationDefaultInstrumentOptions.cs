/*
 * Gathers instrument settings into a Hashtable for JSON: three nested option objects, an
 * instrument given either as an object or as a string, scalar flags, an enum type, and custom
 * keys. ToHashtable compares each scalar with its constructor default and checks each nested
 * object through its IsDirty, nesting the non-empty child tables. IsDirty and ToJSON both depend
 * on the private cache h that ToHashtable fills, and ToJSON returns "" while h is empty. Because h
 * is a Hashtable, the key order in the serialized JSON is not fixed by the order of the Add calls.
 */
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Runtime.Serialization.Formatters;

namespace Highsoft.Web.Mvc.Charts
{
    public class ErrorbarSeriesSonificationDefaultInstrumentOptions : BaseObject
    {
        /// <summary>
        /// Shared cache. Once it holds any entry, ToHashtable returns it unchanged, so later
        /// property edits do not reach ToJSON or IsDirty.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Default constructor
        /// </summary>
        public ErrorbarSeriesSonificationDefaultInstrumentOptions()
        {
            // ActiveWhen, Mapping and PointGrouping start as fresh default objects and are judged
            // only by their own IsDirty. None of them may be null when ToHashtable runs.
            ActiveWhen = ActiveWhen_DefaultValue = new ErrorbarSeriesSonificationDefaultInstrumentOptionsActiveWhen();
            // Instrument and InstrumentString both feed the single "instrument" key; if both are
            // changed, InstrumentString wins.
            Instrument = Instrument_DefaultValue = null;
            // The default is the text "null", not a null reference. Assigning a real null
            // therefore counts as a change and sets "instrument" to a null value, overriding any
            // Instrument value.
            InstrumentString = InstrumentString_DefaultValue = "null";
            Mapping = Mapping_DefaultValue = new ErrorbarSeriesSonificationDefaultInstrumentOptionsMapping();
            MidiName = MidiName_DefaultValue = "";
            PointGrouping = PointGrouping_DefaultValue = new ErrorbarSeriesSonificationDefaultInstrumentOptionsPointGrouping();
            // For these bool? flags with a default of true, setting false or null writes the key,
            // and setting true again omits it.
            RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            // Type is written through highcharts.FirstCharacterToLower, so highcharts must not be
            // null once Type differs from Instrument.
            Type = Type_DefaultValue = ErrorbarSeriesSonificationDefaultInstrumentOptionsType.Instrument;

            CustomFields = new Hashtable();
        }

        public ErrorbarSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen { get; set; }
        private ErrorbarSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }

        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }

        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }

        public ErrorbarSeriesSonificationDefaultInstrumentOptionsMapping Mapping { get; set; }
        private ErrorbarSeriesSonificationDefaultInstrumentOptionsMapping Mapping_DefaultValue { get; set; }

        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }

        public ErrorbarSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping { get; set; }
        private ErrorbarSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping_DefaultValue { get; set; }

        public bool? RoundToMusicalNotes { get; set; }
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }

        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }

        public ErrorbarSeriesSonificationDefaultInstrumentOptionsType Type { get; set; }
        private ErrorbarSeriesSonificationDefaultInstrumentOptionsType Type_DefaultValue { get; set; }

        /// <summary>
        /// A collection of strings associated with unrecognised options.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Convert the ErrorbarSeriesSonificationDefaultInstrumentOptions object to a Hashtable.
        /// </summary>
        /// <returns>Returns a Hashtable object.</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) { return h; }

            if (ActiveWhen.IsDirty(highcharts)) { h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts)); }
            // Instrument is compared by reference against null, so any non-null object, such as a
            // boxed number, is written. It goes in with Add, and the InstrumentString line below
            // uses the indexer, so overwriting this key there cannot throw a duplicate-key error.
            if (Instrument != Instrument_DefaultValue) { h.Add("instrument", Instrument); }
            // If both Instrument and InstrumentString differ from their defaults, this line
            // replaces Instrument.
            if (InstrumentString != InstrumentString_DefaultValue) { h["instrument"] = InstrumentString; }
            if (Mapping.IsDirty(highcharts)) { h.Add("mapping", Mapping.ToHashtable(highcharts)); }
            if (MidiName != MidiName_DefaultValue) { h.Add("midiName", MidiName); }
            if (PointGrouping.IsDirty(highcharts)) { h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts)); }
            if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue) { h.Add("roundToMusicalNotes", RoundToMusicalNotes); }
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue) { h.Add("showPlayMarker", ShowPlayMarker); }
            if (Type != Type_DefaultValue) { h.Add("type", highcharts.FirstCharacterToLower(Type.ToString())); }
            #region CustomFields


            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    // Custom entries only fill keys that the properties left free. A custom
                    // "instrument" is dropped when Instrument or InstrumentString was set.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            #endregion


            return h;
        }

        /// <summary>
        /// Convert the ErrorbarSeriesSonificationDefaultInstrumentOptions object into a Json string.
        /// </summary>
        /// <returns>Returns a Json string.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else { return ""; }
        }

        /// <summary>
        /// Check if this is dirty.
        /// </summary>
        /// <returns>Returns a bool value.</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
