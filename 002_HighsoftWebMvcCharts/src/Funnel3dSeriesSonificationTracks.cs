/*
 * Holds the settings of one sonification track and collects those that differ from their
 * constructor defaults into a Hashtable keyed by camelCase option names, which Newtonsoft.Json
 * later serializes. Nested groups (ActiveWhen, Mapping, PointGrouping) are separate objects: each
 * is asked IsDirty first, then ToHashtable, and only non-empty groups get a key. Every object
 * keeps its built table in a private cache, so ToHashtable or IsDirty must run before ToJSON
 * returns anything.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class Funnel3dSeriesSonificationTracks : BaseObject
    {
        /// <summary>
        /// Cache of the built option table. Once it holds any entry it is returned unchanged, so
        /// property changes made after the first non-empty build are not reflected.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public Funnel3dSeriesSonificationTracksActiveWhen ActiveWhen { get; set; }
        private Funnel3dSeriesSonificationTracksActiveWhen ActiveWhen_DefaultValue { get; set; }

        // Specifying an object; we need to cast it to a type in Highcharts.js. 
        public object Instrument { get; set; }
        /// <summary>
        /// Compared by reference against null, so any assigned object is emitted under
        /// "instrument".
        /// </summary>
        private object Instrument_DefaultValue { get; set; }

        // Specifying a stringliteral; we need to cast it to a type in Highcharts.js. 
        public string InstrumentString { get; set; }
        /// <summary>
        /// The default is the four-character text "null", not a null reference. Any other value,
        /// including a real null, is emitted and takes the "instrument" key.
        /// </summary>
        private string InstrumentString_DefaultValue { get; set; }

        public Funnel3dSeriesSonificationTracksMapping Mapping { get; set; }
        private Funnel3dSeriesSonificationTracksMapping Mapping_DefaultValue { get; set; }

        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }

        public Funnel3dSeriesSonificationTracksPointGrouping PointGrouping { get; set; }
        private Funnel3dSeriesSonificationTracksPointGrouping PointGrouping_DefaultValue { get; set; }

        public bool? RoundToMusicalNotes { get; set; }
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }

        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }

        public Funnel3dSeriesSonificationTracksType Type { get; set; }
        private Funnel3dSeriesSonificationTracksType Type_DefaultValue { get; set; }

        /// <summary>
        /// Extra entries copied into the output under their own keys. Keys already written by the
        /// typed properties take precedence. Must not be null, because ToHashtable reads its Count.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        public Funnel3dSeriesSonificationTracks()
        {

            ActiveWhen = ActiveWhen_DefaultValue = new Funnel3dSeriesSonificationTracksActiveWhen();
            Instrument = Instrument_DefaultValue = null;
            InstrumentString = InstrumentString_DefaultValue = "null";
            Mapping = Mapping_DefaultValue = new Funnel3dSeriesSonificationTracksMapping();
            MidiName = MidiName_DefaultValue = "";
            PointGrouping = PointGrouping_DefaultValue = new Funnel3dSeriesSonificationTracksPointGrouping();
            RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;Type = Type_DefaultValue = Funnel3dSeriesSonificationTracksType.Instrument;
            CustomFields = new System.Collections.Hashtable();}

        // Method that converts the object into a hashtable. This is then serialized into JSON format.
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // A cached non-empty table is returned without re-reading any property.
            if (h.Count > 0)
            {
                return h;
            }

            // IsDirty builds and caches the child's table, so the ToHashtable call that follows
            // returns that same table. A child with nothing changed produces no "activeWhen" key
            // at all.
            if (ActiveWhen.IsDirty(highcharts) == true)
            {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }
            if (Instrument != Instrument_DefaultValue)
            {
                h.Add("instrument", Instrument);
            }
            if (InstrumentString != InstrumentString_DefaultValue)
            {
                // Uses the indexer because "instrument" may already hold Instrument, and Add would
                // throw on the duplicate key. For example, Instrument = someObject with
                // InstrumentString = "flute" leaves "instrument" = "flute".
                h["instrument"] = InstrumentString;
            }
            if (Mapping.IsDirty(highcharts) == true)
            {
                h.Add("mapping", Mapping.ToHashtable(highcharts));
            }
            if (MidiName != MidiName_DefaultValue)
            {
                h.Add("midiName", MidiName);
            }
            if (PointGrouping.IsDirty(highcharts) == true)
            {
                h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }
            // Nullable comparison against true: false or null is emitted (null as JSON null),
            // while true is left out.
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
                // Emitted only for a non-default enum member. The value is the member name passed
                // through highcharts.FirstCharacterToLower.
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }
            if (CustomFields.Count > 0)
            {
                foreach (var _customKey in CustomFields.Keys)
                {
                    // Custom entries never replace a key the typed properties already produced.
                    if (h.ContainsKey(_customKey) == false)
                    {
                        h.Add(_customKey, CustomFields[_customKey]);
                    }
                }
            }
            return h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            // Only serializes what an earlier build cached. Without a prior ToHashtable or IsDirty
            // call, this returns an empty string.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            // True when at least one setting or custom field reached the table. As a side effect,
            // the table is cached.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
