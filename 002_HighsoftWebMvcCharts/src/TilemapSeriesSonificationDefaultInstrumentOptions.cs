/*
 * Collects the default instrument options of a sonification into one Hashtable for JSON output.
 * Nested option objects contribute their own tables only when their IsDirty reports content, and
 * scalar and enum properties are written only when they differ from the values set in the
 * constructor. Custom fields then fill any key that is still free. The result is cached in h, so
 * the options must be complete before the first build that stores an entry, and ToJSON serializes
 * only that cached table.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class TilemapSeriesSonificationDefaultInstrumentOptions : BaseObject
    {
        Hashtable h = new Hashtable();
        public TilemapSeriesSonificationDefaultInstrumentOptions()
        {
            ActiveWhen = ActiveWhen_DefaultValue = new TilemapSeriesSonificationDefaultInstrumentOptionsActiveWhen();
            // Instrument and InstrumentString both write to the "instrument" key. If both differ
            // from their defaults, InstrumentString replaces Instrument.
            Instrument = Instrument_DefaultValue = null;
            // The default here is the text "null", not a null reference, so assigning a null
            // string counts as a change and writes a null "instrument" value.
            InstrumentString = InstrumentString_DefaultValue = "null";
            Mapping = Mapping_DefaultValue = new TilemapSeriesSonificationDefaultInstrumentOptionsMapping();
            MidiName = MidiName_DefaultValue = "";
            PointGrouping = PointGrouping_DefaultValue = new TilemapSeriesSonificationDefaultInstrumentOptionsPointGrouping();
            RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            Type = Type_DefaultValue = TilemapSeriesSonificationDefaultInstrumentOptionsType.Instrument;
            CustomFields = new Hashtable();
        }
        
        public TilemapSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen { get; set; }
        private TilemapSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }
        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }
        public String InstrumentString { get; set; }
        private String InstrumentString_DefaultValue { get; set; }
        public TilemapSeriesSonificationDefaultInstrumentOptionsMapping Mapping { get; set; }
        private TilemapSeriesSonificationDefaultInstrumentOptionsMapping Mapping_DefaultValue { get; set; }
        public String MidiName { get; set; }
        private String MidiName_DefaultValue { get; set; }
        public TilemapSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping { get; set; }
        private TilemapSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping_DefaultValue { get; set; }
        public System.Nullable<bool> RoundToMusicalNotes { get; set; }
        private System.Nullable<bool> RoundToMusicalNotes_DefaultValue { get; set; }
        public System.Nullable<bool> ShowPlayMarker { get; set; }
        private System.Nullable<bool> ShowPlayMarker_DefaultValue { get; set; }
        public TilemapSeriesSonificationDefaultInstrumentOptionsType Type { get; set; }
        private TilemapSeriesSonificationDefaultInstrumentOptionsType Type_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (ActiveWhen.IsDirty(highcharts)) h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            // Instrument is an object compared by reference with the default null, so any non-null
            // value is written. Add works here because the key is still absent, and the
            // InstrumentString step after it uses the indexer so it can overwrite without the
            // duplicate-key exception Add would throw.
            if (Instrument != Instrument_DefaultValue) h.Add("instrument", Instrument);
            // This line runs after the Instrument check, so if both properties are set, this one
            // replaces Instrument.
            if (InstrumentString != InstrumentString_DefaultValue) h["instrument"] = InstrumentString;
            if (Mapping.IsDirty(highcharts)) h.Add("mapping", Mapping.ToHashtable(highcharts));
            if (MidiName != MidiName_DefaultValue) h.Add("midiName", MidiName);
            if (PointGrouping.IsDirty(highcharts)) h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            // RoundToMusicalNotes and ShowPlayMarker both default to true, so false or null is
            // written and true is left out.
            if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue) h.Add("roundToMusicalNotes", RoundToMusicalNotes);
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue) h.Add("showPlayMarker", ShowPlayMarker);
            // Type is written only when it is not the Instrument enum value, and its name goes
            // through FirstCharacterToLower first.
            if (Type != Type_DefaultValue) h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Property-written keys take precedence: a custom "type" or "mapping" entry is
                    // ignored when that property already produced the key.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Calling IsDirty builds and caches the table as a side effect, which is what later
            // lets ToJSON return content.
            return this.ToHashtable(highcharts).Count > 0 ? true : false;
        }
    }
}
