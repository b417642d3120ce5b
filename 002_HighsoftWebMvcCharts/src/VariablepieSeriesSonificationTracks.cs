/*
 * Turns one sonification track's settings for a variable pie series into a Hashtable that holds
 * only values differing from the defaults set in the constructor, ready for JSON output.
 * ToHashtable compares each scalar property with its private _DefaultValue twin. For the nested
 * ActiveWhen, Mapping and PointGrouping objects it asks IsDirty first and then embeds their own
 * tables. The result is cached in the field h and reused once it is non-empty. IsDirty and ToJSON
 * both read through that cache, so ToJSON yields text only after ToHashtable or IsDirty has filled
 * it.
 */
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class VariablepieSeriesSonificationTracks : BaseObject
    {
        public VariablepieSeriesSonificationTracks()
        {
            ActiveWhen = ActiveWhen_DefaultValue = new VariablepieSeriesSonificationTracksActiveWhen();
            Instrument = Instrument_DefaultValue = null;
            InstrumentString = InstrumentString_DefaultValue = "null";
            Mapping = Mapping_DefaultValue = new VariablepieSeriesSonificationTracksMapping();
            MidiName = MidiName_DefaultValue = "";
            PointGrouping = PointGrouping_DefaultValue = new VariablepieSeriesSonificationTracksPointGrouping();
            RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            Type = Type_DefaultValue = VariablepieSeriesSonificationTracksType.Instrument;
            CustomFields = new Hashtable();
        }

        public VariablepieSeriesSonificationTracksActiveWhen ActiveWhen { get; set; }
        private VariablepieSeriesSonificationTracksActiveWhen ActiveWhen_DefaultValue { get; set; }

        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }

        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }

        public VariablepieSeriesSonificationTracksMapping Mapping { get; set; }
        private VariablepieSeriesSonificationTracksMapping Mapping_DefaultValue { get; set; }

        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }

        public VariablepieSeriesSonificationTracksPointGrouping PointGrouping { get; set; }
        private VariablepieSeriesSonificationTracksPointGrouping PointGrouping_DefaultValue { get; set; }

        public Nullable<bool> RoundToMusicalNotes { get; set; }
        private Nullable<bool> RoundToMusicalNotes_DefaultValue { get; set; }

        public Nullable<bool> ShowPlayMarker { get; set; }
        private Nullable<bool> ShowPlayMarker_DefaultValue { get; set; }

        public VariablepieSeriesSonificationTracksType Type { get; set; }
        private VariablepieSeriesSonificationTracksType Type_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Cache shared by ToHashtable, ToJSON and IsDirty; once it holds an entry it is returned
        /// as is, so property changes made after the first non-empty build do not reach the output.
        /// </summary>
        private Hashtable h = new Hashtable();
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty cache is rebuilt on every call, so an all-default object repeats the
            // comparisons each time and still returns zero entries.
            if (h.Count > 0)
            {
                return h;
            }

            // IsDirty on the child builds and caches the child's table, so the ToHashtable call
            // just below gets that same instance back.
            if (ActiveWhen.IsDirty(highcharts))
            {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }

            // Instrument is typed object, so this is a reference comparison and any non-null value
            // counts as set.
            if (Instrument != Instrument_DefaultValue)
            {
                h.Add("instrument", Instrument);
            }

            if (InstrumentString != InstrumentString_DefaultValue)
            {
                // Indexer rather than Add because "instrument" may already hold Instrument; a
                // non-default string replaces it, where Add would throw on the duplicate key.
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

            // Nullable comparison against a default of true, so both false and null are written;
            // e.g. RoundToMusicalNotes = null adds the key with a null value.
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
                // The enum name is passed through highcharts.FirstCharacterToLower before output;
                // the default Instrument value is never written.
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Custom keys are added only where no built-in key exists, so
                    // CustomFields["midiName"] loses to a set MidiName.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes only the cached table and never builds it, so ToHashtable or IsDirty must
            // run first or this returns an empty string.
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Dirty means at least one key, built-in or custom, ends up in the table.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
