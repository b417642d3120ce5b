/*
 * Builds the sparse option table for a series' default sonification instrument. The constructor
 * stores a default for each setting, and ToHashtable emits only the settings that differ from it.
 * The ActiveWhen, Mapping and PointGrouping children have their tables nested only when their own
 * IsDirty reports content. The result is kept in the field h: IsDirty fills it through
 * ToHashtable, while ToJSON only reads it, so ToJSON yields text only after one of the other two
 * has produced an entry.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System;
    using System.Collections;
    using Newtonsoft.Json;

    public class AreasplinerangeSeriesSonificationDefaultInstrumentOptions : BaseObject
    {
        /// <summary>
        /// Once this table holds any entry, ToHashtable returns it unchanged, so property changes
        /// made after that are not emitted.
        /// </summary>
        private Hashtable h = new Hashtable();
        public AreasplinerangeSeriesSonificationDefaultInstrumentOptions()
        {
            // Each property starts equal to its _DefaultValue twin; for child objects ToHashtable
            // asks the child's IsDirty instead of comparing with the stored instance.
            ActiveWhen = ActiveWhen_DefaultValue = new AreasplinerangeSeriesSonificationDefaultInstrumentOptionsActiveWhen();
            Instrument = Instrument_DefaultValue = null;
            // The default here is the four-letter text "null", not a null reference, so assigning
            // null to InstrumentString counts as a change and writes a null "instrument" entry.
            InstrumentString = InstrumentString_DefaultValue = "null";
            Mapping = Mapping_DefaultValue = new AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMapping();
            MidiName = MidiName_DefaultValue = "";
            PointGrouping = PointGrouping_DefaultValue = new AreasplinerangeSeriesSonificationDefaultInstrumentOptionsPointGrouping();
            RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            Type = Type_DefaultValue = AreasplinerangeSeriesSonificationDefaultInstrumentOptionsType.Instrument;
            CustomFields = new Hashtable();
        }
        public AreasplinerangeSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen { get; set; }

        private AreasplinerangeSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }
        public object Instrument { get; set; }

        private object Instrument_DefaultValue { get; set; }
        public string InstrumentString { get; set; }

        private string InstrumentString_DefaultValue { get; set; }
        public AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMapping Mapping { get; set; }

        private AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMapping Mapping_DefaultValue { get; set; }
        public string MidiName { get; set; }

        private string MidiName_DefaultValue { get; set; }
        public AreasplinerangeSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping { get; set; }

        private AreasplinerangeSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping_DefaultValue { get; set; }
        public bool? RoundToMusicalNotes { get; set; }

        private bool? RoundToMusicalNotes_DefaultValue { get; set; }
        public bool? ShowPlayMarker { get; set; }

        private bool? ShowPlayMarker_DefaultValue { get; set; }
        public AreasplinerangeSeriesSonificationDefaultInstrumentOptionsType Type { get; set; }

        private AreasplinerangeSeriesSonificationDefaultInstrumentOptionsType Type_DefaultValue { get; set; }
        /// <summary>
        /// <p>Set an object containing custom properties for the AreasplinerangeSeriesSonificationDefaultInstrumentOptions object, e.g. <code>options.customProperty = 'updatedSetting'</code>. This is useful for adding additional options that are supported by the Highsoft Web MVC API, but for some reason not yet implemented in the wrapper API. For example, it can also be handy if the default options are changed for the Highcharts JavaScript library, and the change has not been updated in the wrapper API.</p>
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// If both Instrument and InstrumentString differ from their defaults, InstrumentString
        /// replaces Instrument.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (ActiveWhen.IsDirty(highcharts))
            {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }
            // On the object type this comparison is by reference against a null default, so any
            // non-null Instrument is emitted.
            if (Instrument != Instrument_DefaultValue)
            {
                h.Add("instrument", Instrument);
            }
            if (InstrumentString != InstrumentString_DefaultValue)
            {
                // The indexer is used rather than Add because Add would throw when the line above
                // has already stored "instrument".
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
            // The nullable comparison means both false and null differ from the default true and
            // are written as they are.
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
                // The enum goes out as its member name passed through FirstCharacterToLower, not
                // as its number, and only when it is not the default member.
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }
            if (CustomFields.Count > 0)
            {
                // Custom keys only fill gaps; for example, a custom "type" is dropped whenever
                // Type differs from its default.
                foreach (var key in CustomFields.Keys)
                {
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
            // This reads the table but never builds it, so on a fresh object it returns an empty
            // string even after properties were set.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // This fills h as a side effect; a parent calls it and then ToHashtable, which returns
            // the same stored table.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
