using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Instrument options.
    /// </summary>
    public class BubbleSeriesSonificationDefaultInstrumentOptions : BaseObject
    {
        /// <summary>
        /// Cache of written entries. Once it holds anything, it is returned on every later call.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// Define when to turn on/off the option
        /// </summary>
        public BubbleSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen { get; set; }
        private BubbleSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }
        
        /// <summary>
        /// The Highcharts Sonification instrument preset to use with the context tracks. Entirely overrides the `instrumentOptions` setting.
        /// </summary>
        public object Instrument { get; set; }
        /// <summary>
        /// Default is null, and != on object compares references, so any non-null value is written.
        /// </summary>
        private object Instrument_DefaultValue { get; set; }
        
        /// <summary>
        /// The Highcharts Sonification instrument preset to use with the context tracks. Entirely overrides the `instrumentOptions` setting.
        /// </summary>
        public string InstrumentString { get; set; }
        /// <summary>
        /// The default is the four-letter text "null", not a null reference, so assigning null
        /// writes "instrument": null.
        /// </summary>
        private string InstrumentString_DefaultValue { get; set; }
        
        /// <summary>
        /// Define how the options relates to point values
        /// </summary>
        public BubbleSeriesSonificationDefaultInstrumentOptionsMapping Mapping { get; set; }
        private BubbleSeriesSonificationDefaultInstrumentOptionsMapping Mapping_DefaultValue { get; set; }
        
        /// <summary>
        /// Override the main instrument name when exporting to MIDI. Defaults to the instrument name.
        /// </summary>
        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }
        
        /// <summary>
        /// Options for grouping the points before sonifying them.
        /// </summary>
        public BubbleSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping { get; set; }
        private BubbleSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping_DefaultValue { get; set; }
        
        /// <summary>
        /// Written only when set to false or null, since true is the default.
        /// </summary>
        public bool? RoundToMusicalNotes { get; set; }
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }
        
        /// <summary>
        /// Whether to show the play marker line moving from left to right while the sonification is running.
        /// </summary>
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }
        
        /// <summary>
        /// The Highcharts Sonification instrument type to use with the context tracks. This will be the main instrument used
        /// </summary>
        public BubbleSeriesSonificationDefaultInstrumentOptionsType Type { get; set; }
        private BubbleSeriesSonificationDefaultInstrumentOptionsType Type_DefaultValue { get; set; }
        
        /// <summary>
        /// Contains all the custom fields that can be on the object.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// The nested option objects are compared through IsDirty rather than against these
        /// defaults, so they must stay non-null.
        /// </summary>
        public BubbleSeriesSonificationDefaultInstrumentOptions()
        {
            ActiveWhen = ActiveWhen_DefaultValue = new BubbleSeriesSonificationDefaultInstrumentOptionsActiveWhen();
            Instrument = Instrument_DefaultValue = null;
            InstrumentString = InstrumentString_DefaultValue = "null";
            Mapping = Mapping_DefaultValue = new BubbleSeriesSonificationDefaultInstrumentOptionsMapping();
            MidiName = MidiName_DefaultValue = "";
            PointGrouping = PointGrouping_DefaultValue = new BubbleSeriesSonificationDefaultInstrumentOptionsPointGrouping();
            RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            Type = Type_DefaultValue = BubbleSeriesSonificationDefaultInstrumentOptionsType.Instrument;
            CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// Returns a Hashtable representation of the object.
        /// </summary>
        /// <returns>
        /// A hashtable representation of the object.
        /// </returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Also stops the duplicate Hashtable.Add that a rebuild after IsDirty would cause.
            // Later option changes are not reflected.
            if (h.Count > 0)
            {
                return h;
            }
        
            // Written only when the nested object has entries of its own. Swapping in another
            // untouched instance writes nothing, and a null ActiveWhen throws here.
            if (ActiveWhen.IsDirty(highcharts))
            {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }
        
            // Instrument and InstrumentString both write "instrument". If both differ from their
            // defaults, InstrumentString replaces Instrument.
            if (Instrument != Instrument_DefaultValue)
            {
                h.Add("instrument", Instrument);
            }
        
            if (InstrumentString != InstrumentString_DefaultValue)
            {
                h["instrument"] = InstrumentString;
            }
        
            if (Mapping.IsDirty(highcharts))
            {
                h.Add("mapping", Mapping.ToHashtable(highcharts));
            }
        
            // Default is "". A null MidiName differs from it and writes "midiName": null.
            if (MidiName != MidiName_DefaultValue)
            {
                h.Add("midiName", MidiName);
            }
        
            if (PointGrouping.IsDirty(highcharts))
            {
                h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }
        
            if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue)
            {
                h.Add("roundToMusicalNotes", RoundToMusicalNotes);
            }
        
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", ShowPlayMarker);
            }
        
            if (Type != Type_DefaultValue)
            {
                // Only members other than instrument are written, their name passed through
                // FirstCharacterToLower.
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }
        
            // Added last, so a named option already written keeps its key. A custom "type" is
            // ignored once Type is changed.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Do not add the custom field if it already exists in the list
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
        
            return h;
        }
        
        /// <summary>
        /// Returns a JSON string representation of the object.
        /// </summary>
        /// <returns>
        /// A JSON string representation of the object.
        /// </returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes only what an earlier ToHashtable call cached. Otherwise it returns an
            // empty string.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        
        /// <summary>
        /// States whether any of the properties on the object has been set.
        /// </summary>
        /// <returns>
        /// True if any property is been set. False otherwise.
        /// </returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Builds and caches the table, including the caches of nested objects.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
