/*
 * Builds the default instrument option table for polygon series sonification. Scalar properties
 * are written only when they differ from their constructor defaults. The nested ActiveWhen,
 * Mapping and PointGrouping objects are written as their own tables when their IsDirty finds
 * entries. Instrument and InstrumentString both target the "instrument" key, and CustomFields
 * fills any remaining keys. The result is cached in h, so ToJSON, which serializes h directly,
 * needs a prior ToHashtable or IsDirty call.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class PolygonSeriesSonificationDefaultInstrumentOptions : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PolygonSeriesSonificationDefaultInstrumentOptions()
        {
            ActiveWhen = ActiveWhen_DefaultValue = new PolygonSeriesSonificationDefaultInstrumentOptionsActiveWhen();
            // Instrument defaults to null and is compared by reference, so any non-null object is
            // written as is.
            Instrument = Instrument_DefaultValue = null;
            // The default is the four-character text "null", not a null reference. Assigning a
            // real null differs from it and writes a null "instrument" value.
            InstrumentString = InstrumentString_DefaultValue = "null";
            Mapping = Mapping_DefaultValue = new PolygonSeriesSonificationDefaultInstrumentOptionsMapping();
            // MidiName uses string equality against the empty string, so a null MidiName differs
            // and is written.
            MidiName = MidiName_DefaultValue = "";
            PointGrouping = PointGrouping_DefaultValue = new PolygonSeriesSonificationDefaultInstrumentOptionsPointGrouping();
            RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            Type = Type_DefaultValue = PolygonSeriesSonificationDefaultInstrumentOptionsType.Instrument;
            CustomFields = new Hashtable();
        }

        public PolygonSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen { get; set; }            
        private PolygonSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }            

        public object Instrument { get; set; }            
        private object Instrument_DefaultValue { get; set; }            

        public string InstrumentString { get; set; }            
        private string InstrumentString_DefaultValue { get; set; }            

        public PolygonSeriesSonificationDefaultInstrumentOptionsMapping Mapping { get; set; }            
        private PolygonSeriesSonificationDefaultInstrumentOptionsMapping Mapping_DefaultValue { get; set; }            

        public string MidiName { get; set; }            
        private string MidiName_DefaultValue { get; set; }            

        public PolygonSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping { get; set; }            
        private PolygonSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping_DefaultValue { get; set; }            

        public Nullable<bool> RoundToMusicalNotes { get; set; }            
        private Nullable<bool> RoundToMusicalNotes_DefaultValue { get; set; }            

        public Nullable<bool> ShowPlayMarker { get; set; }            
        private Nullable<bool> ShowPlayMarker_DefaultValue { get; set; }            

        public PolygonSeriesSonificationDefaultInstrumentOptionsType Type { get; set; }            
        private PolygonSeriesSonificationDefaultInstrumentOptionsType Type_DefaultValue { get; set; }            

        public Hashtable CustomFields { get; set; }            

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Each nested object must be non-null. Its IsDirty builds its cached table, which the
            // following ToHashtable call returns.
            if (ActiveWhen.IsDirty(highcharts))
            {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }

            if (Instrument != Instrument_DefaultValue)
            {
                // Add works here because no earlier step writes "instrument". The later
                // InstrumentString step uses the indexer because Add would throw on the existing
                // key.
                h.Add("instrument", Instrument);
            }

            // If Instrument is also set, InstrumentString replaces it under "instrument" here.
            if (InstrumentString != InstrumentString_DefaultValue)
            {
                h["instrument"] = InstrumentString;
            }

            if (Mapping.IsDirty(highcharts))
            {
                h.Add("mapping", Mapping.ToHashtable(highcharts));
            }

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
                // RoundToMusicalNotes and ShowPlayMarker default to true, so false or null is
                // written.
                h.Add("roundToMusicalNotes", RoundToMusicalNotes);
            }

            if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", ShowPlayMarker);
            }

            if (Type != Type_DefaultValue)
            {
                // The enum goes out as its member name through highcharts.FirstCharacterToLower.
                // The Instrument member, being the default, is left out.
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }

            // Keys already written by typed properties, including "instrument" from either source,
            // keep their value over a CustomFields entry with the same key.
            if (CustomFields.Count > 0) {
                 foreach(object key in CustomFields.Keys) {
                     if(!h.ContainsKey(key)) {
                         h.Add(key, CustomFields[key]);
                     }
                 }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
