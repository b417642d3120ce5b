/*
 * Collects three nested option objects, several scalar settings with defaults, and custom fields.
 * ToHashtable writes a key only for a changed scalar or a dirty child, nesting each child's own
 * table. The result is cached, so later calls and ToJSON reuse it. Instrument can be given either
 * as an object or as a string, and both write the one "instrument" key.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class ItemSeriesSonificationDefaultInstrumentOptions : BaseObject {
        Hashtable h = new Hashtable();
        public ItemSeriesSonificationDefaultInstrumentOptions() {
            ActiveWhen = ActiveWhen_DefaultValue = new ItemSeriesSonificationDefaultInstrumentOptionsActiveWhen();
            // Instrument defaults to null and InstrumentString to the text "null". Because these
            // differ, assigning a real null to InstrumentString still writes instrument = null.
            Instrument = Instrument_DefaultValue = null;
            InstrumentString = InstrumentString_DefaultValue = "null";
            Mapping = Mapping_DefaultValue = new ItemSeriesSonificationDefaultInstrumentOptionsMapping();
            MidiName = MidiName_DefaultValue = "";
            // Child objects start as their own defaults. They are written only when their IsDirty
            // finds entries, not by comparing references.
            PointGrouping = PointGrouping_DefaultValue = new ItemSeriesSonificationDefaultInstrumentOptionsPointGrouping();
            Boolean roundToMusicalNotes_local = true;
            RoundToMusicalNotes_DefaultValue = true;
            RoundToMusicalNotes = roundToMusicalNotes_local;
            Boolean showPlayMarker_local = true;
            ShowPlayMarker_DefaultValue = true;
            ShowPlayMarker = showPlayMarker_local;
            Type = Type_DefaultValue = ItemSeriesSonificationDefaultInstrumentOptionsType.Instrument;
            CustomFields = new Hashtable();
        }
        public ItemSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen { get; set; }
        private ItemSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }
        public Object Instrument { get; set; }
        private Object Instrument_DefaultValue { get; set; }
        public String InstrumentString { get; set; }
        private String InstrumentString_DefaultValue { get; set; }
        public ItemSeriesSonificationDefaultInstrumentOptionsMapping Mapping { get; set; }
        private ItemSeriesSonificationDefaultInstrumentOptionsMapping Mapping_DefaultValue { get; set; }
        public String MidiName { get; set; }
        private String MidiName_DefaultValue { get; set; }
        public ItemSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping { get; set; }
        private ItemSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping_DefaultValue { get; set; }
        public Boolean? RoundToMusicalNotes { get; set; }
        private Boolean? RoundToMusicalNotes_DefaultValue { get; set; }
        public Boolean? ShowPlayMarker { get; set; }
        private Boolean? ShowPlayMarker_DefaultValue { get; set; }
        public ItemSeriesSonificationDefaultInstrumentOptionsType Type { get; set; }
        private ItemSeriesSonificationDefaultInstrumentOptionsType Type_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts) {
            // Once the table has any entry, property changes made afterwards are not reflected in
            // the returned table or in ToJSON.
            if (h.Count > 0) {
                return h;
            }
            if(ActiveWhen.IsDirty(highcharts)) {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }
            if (Instrument != Instrument_DefaultValue) {
                // Object != compares references, so any non-null Instrument is written.
                h.Add("instrument", Instrument);
            }
            // Both Instrument and InstrumentString write the "instrument" key; if both are set,
            // InstrumentString replaces Instrument.
            if (InstrumentString != InstrumentString_DefaultValue) {
                // The indexer is used because Add would throw on the "instrument" key if
                // Instrument already added it above.
                h["instrument"] = InstrumentString;
            }
            if(Mapping.IsDirty(highcharts)) {
                h.Add("mapping", Mapping.ToHashtable(highcharts));
            }
            if (MidiName != MidiName_DefaultValue) {
                // MidiName defaults to "", so any other string, or null, is written.
                h.Add("midiName", MidiName);
            }
            if(PointGrouping.IsDirty(highcharts)) {
                h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }
            if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue) {
                // These nullable flags default to true, so false or null is written.
                h.Add("roundToMusicalNotes", RoundToMusicalNotes);
            }
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue) {
                h.Add("showPlayMarker", ShowPlayMarker);
            }
            if (Type != Type_DefaultValue) {
                // Type is written as its enum member name passed through
                // highcharts.FirstCharacterToLower, which needs a non-null highcharts.
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }
            if (CustomFields.Count > 0) {
                foreach(var k in CustomFields.Keys) {
                    if(!h.ContainsKey(k)) {
                        // Custom fields cannot overwrite keys written above, including an
                        // "instrument" set from either property.
                        h.Add(k, CustomFields[k]);
                    }
                }
            }
            return h;
        }
        internal override String ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// <summary>
        /// Building the table here also fills the cache that ToJSON reads.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
