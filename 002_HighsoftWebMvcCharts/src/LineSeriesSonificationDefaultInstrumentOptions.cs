/*
 * Gathers a set of options, some plain values and three nested option objects, and emits a
 * Hashtable holding only what differs from the constructor's starting values, under lower-camel
 * keys. Nested objects (ActiveWhen, Mapping, PointGrouping) serialize themselves the same way.
 * Each one is written only when its own IsDirty reports entries, and then its cached table is
 * stored by reference. Two properties share the "instrument" key, and the later write decides the
 * value. The result is cached in h, which IsDirty fills as a side effect and ToJSON only reads.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class LineSeriesSonificationDefaultInstrumentOptions : Highsoft.Web.Mvc.Charts.BaseObject
    {
        /// <summary>
        /// Cache shared by ToHashtable, IsDirty and ToJSON; once non-empty it is returned without
        /// rebuilding.
        /// </summary>
        private Hashtable h = new Hashtable();
        public LineSeriesSonificationDefaultInstrumentOptions()
        {
            // The nested object and its _DefaultValue are the same fresh instance; whether it is
            // emitted is decided by its IsDirty, not by this comparison.
            LineSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen_local0;
            ActiveWhen_local0 = new LineSeriesSonificationDefaultInstrumentOptionsActiveWhen();
            ActiveWhen_DefaultValue = ActiveWhen_local0;
            ActiveWhen = ActiveWhen_local0;
            // Object-typed, so the later != is a reference comparison with null: any non-null
            // object is written, whatever its content.
            Object Instrument_local1;
            Instrument_local1 = null;
            Instrument_DefaultValue = null;
            Instrument = Instrument_local1;
            String InstrumentString_local2;
            // The default is the four-character text "null", not a null reference; see the
            // comparison in ToHashtable.
            InstrumentString_local2 = "null";
            InstrumentString_DefaultValue = "null";
            InstrumentString = InstrumentString_local2;
            LineSeriesSonificationDefaultInstrumentOptionsMapping Mapping_local3;
            Mapping_local3 = new LineSeriesSonificationDefaultInstrumentOptionsMapping();
            Mapping_DefaultValue = Mapping_local3;
            Mapping = Mapping_local3;
            String MidiName_local4;
            MidiName_local4 = "";
            MidiName_DefaultValue = "";
            MidiName = MidiName_local4;
            LineSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping_local5;
            PointGrouping_local5 = new LineSeriesSonificationDefaultInstrumentOptionsPointGrouping();
            PointGrouping_DefaultValue = PointGrouping_local5;
            PointGrouping = PointGrouping_local5;
            // Both flags default to true, so only false or null produce output.
            Boolean? RoundToMusicalNotes_local6;
            RoundToMusicalNotes_local6 = true;
            RoundToMusicalNotes_DefaultValue = true;
            RoundToMusicalNotes = RoundToMusicalNotes_local6;
            Boolean? ShowPlayMarker_local7;
            ShowPlayMarker_local7 = true;
            ShowPlayMarker_DefaultValue = true;
            ShowPlayMarker = ShowPlayMarker_local7;
            // default(...) is enum value 0, so the member with value 0 is never written.
            LineSeriesSonificationDefaultInstrumentOptionsType Type_local8;
            Type_local8 = default(LineSeriesSonificationDefaultInstrumentOptionsType);
            Type_DefaultValue = default(LineSeriesSonificationDefaultInstrumentOptionsType);
            Type = Type_local8;
            CustomFields = new Hashtable();
        }
        public LineSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen { get; set; }
        private LineSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }
        public Object Instrument { get; set; }
        private Object Instrument_DefaultValue { get; set; }
        public String InstrumentString { get; set; }
        private String InstrumentString_DefaultValue { get; set; }
        public LineSeriesSonificationDefaultInstrumentOptionsMapping Mapping { get; set; }
        private LineSeriesSonificationDefaultInstrumentOptionsMapping Mapping_DefaultValue { get; set; }
        public String MidiName { get; set; }
        private String MidiName_DefaultValue { get; set; }
        public LineSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping { get; set; }
        private LineSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping_DefaultValue { get; set; }
        public Boolean? RoundToMusicalNotes { get; set; }
        private Boolean? RoundToMusicalNotes_DefaultValue { get; set; }
        public Boolean? ShowPlayMarker { get; set; }
        private Boolean? ShowPlayMarker_DefaultValue { get; set; }
        public LineSeriesSonificationDefaultInstrumentOptionsType Type { get; set; }
        private LineSeriesSonificationDefaultInstrumentOptionsType Type_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Entries are added in a fixed order; of forms sharing a key, the later one wins.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // With entries already cached, the same table is returned and later property changes
            // are ignored; an empty cache is rebuilt on every call.
            if ((h.Count > 0))
            {
                return h;
            }
            // The property must be non-null here. IsDirty builds and caches the child's table, and
            // the ToHashtable call that follows returns that same cached instance.
            if (ActiveWhen.IsDirty(highcharts))
            {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }
            // Added with Add because it is the first write to "instrument", so no duplicate key
            // can exist yet.
            if ((Instrument != Instrument_DefaultValue))
            {
                h.Add("instrument", Instrument);
            }
            // Instrument and InstrumentString both use the key "instrument"; if both are set,
            // InstrumentString replaces Instrument.
            if ((InstrumentString != InstrumentString_DefaultValue))
            {
                // Because the default is the text "null", assigning an actual null reference
                // differs from it and writes a null value under "instrument", overwriting any
                // Instrument object. Assigning "" writes an empty string.
                h["instrument"] = InstrumentString;
            }
            if (Mapping.IsDirty(highcharts))
            {
                h.Add("mapping", Mapping.ToHashtable(highcharts));
            }
            // The default is the empty string, so a null MidiName differs and is written as a null
            // value.
            if ((MidiName != MidiName_DefaultValue))
            {
                h.Add("midiName", MidiName);
            }
            if (PointGrouping.IsDirty(highcharts))
            {
                h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }
            // Lifted comparison with true: false or null is written, and true is skipped.
            if ((RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue))
            {
                h.Add("roundToMusicalNotes", RoundToMusicalNotes);
            }
            if ((ShowPlayMarker != ShowPlayMarker_DefaultValue))
            {
                h.Add("showPlayMarker", ShowPlayMarker);
            }
            if ((Type != Type_DefaultValue))
            {
                // The enum name from ToString is passed through FirstCharacterToLower before being
                // stored.
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }
            // CustomFields must be non-null. Custom keys cannot override typed output: a custom
            // "instrument" is kept only when neither Instrument nor InstrumentString wrote that
            // key. String keys match case-sensitively.
            if ((CustomFields.Count > 0))
            {
                foreach (var item in CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        h.Add(item, CustomFields[item]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Serializes only the cached table and never builds it, so it returns "" until ToHashtable
        /// or IsDirty has produced at least one entry. Nested child tables come out as nested JSON
        /// objects.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if ((h.Count > 0))
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// <summary>
        /// Side effect: fills the cache through ToHashtable, which parents rely on when they call
        /// ToHashtable right after IsDirty.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return (((this.ToHashtable(highcharts)).Count > 0) == true);
        }
    }
}
