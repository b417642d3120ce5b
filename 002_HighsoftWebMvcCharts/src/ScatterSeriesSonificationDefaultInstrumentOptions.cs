/*
 * Builds the default-instrument options for a scatter series' sonification. The three nested
 * objects (activeWhen, mapping and pointGrouping) are included when their own IsDirty reports
 * changes, and scalar options are included when they differ from their constructor values. The
 * 'instrument' key can come from two properties, an arbitrary object or a string, and the string
 * is applied second. The result is cached in h after the first non-empty build, and ToJSON only
 * serializes that cache.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System;
    using System.Collections;
    using Newtonsoft.Json;

    public class ScatterSeriesSonificationDefaultInstrumentOptions : BaseObject
    {
        public ScatterSeriesSonificationDefaultInstrumentOptions()
        {
            this.ActiveWhen = ActiveWhen_DefaultValue = new ScatterSeriesSonificationDefaultInstrumentOptionsActiveWhen();
            // Instrument defaults to a null reference, while InstrumentString defaults to the text
            // "null". The two are checked separately below.
            this.Instrument = Instrument_DefaultValue = null;
            this.InstrumentString = InstrumentString_DefaultValue = @"null";
            this.Mapping = Mapping_DefaultValue = new ScatterSeriesSonificationDefaultInstrumentOptionsMapping();
            this.MidiName = MidiName_DefaultValue = @"";
            this.PointGrouping = PointGrouping_DefaultValue = new ScatterSeriesSonificationDefaultInstrumentOptionsPointGrouping();
            this.RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
            this.ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            this.Type = Type_DefaultValue = ScatterSeriesSonificationDefaultInstrumentOptionsType.Instrument;
            this.CustomFields = new Hashtable();
        }

        public ScatterSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen { get; set; }
        private ScatterSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }

        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }

        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }

        public ScatterSeriesSonificationDefaultInstrumentOptionsMapping Mapping { get; set; }
        private ScatterSeriesSonificationDefaultInstrumentOptionsMapping Mapping_DefaultValue { get; set; }

        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }

        public ScatterSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping { get; set; }
        private ScatterSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping_DefaultValue { get; set; }

        public bool? RoundToMusicalNotes { get; set; }
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }

        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }

        public ScatterSeriesSonificationDefaultInstrumentOptionsType Type { get; set; }
        private ScatterSeriesSonificationDefaultInstrumentOptionsType Type_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        private Hashtable h = new Hashtable();

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // ActiveWhen, Mapping and PointGrouping must not be null. IsDirty builds and caches
            // each child's table, and the ToHashtable call that follows returns that same table.
            if (this.ActiveWhen.IsDirty(highcharts))
            {
                this.h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }

            // The != operator on object compares references, so any non-null Instrument, including
            // a boxed number, adds 'instrument'.
            if (this.Instrument != this.Instrument_DefaultValue)
            {
                this.h.Add("instrument", Instrument);
            }

            if (this.InstrumentString != this.InstrumentString_DefaultValue)
            {
                // The indexer is used instead of Add because 'instrument' may already exist. When
                // both properties are set, InstrumentString replaces the Instrument value; for
                // example, Instrument = 5 and InstrumentString = "piano" give "instrument":
                // "piano".
                this.h["instrument"] = InstrumentString;
            }

            if (this.Mapping.IsDirty(highcharts))
            {
                this.h.Add("mapping", Mapping.ToHashtable(highcharts));
            }

            // Strings compare by value here, so any text other than the constructor value, or
            // null, adds 'midiName'.
            if (this.MidiName != this.MidiName_DefaultValue)
            {
                this.h.Add("midiName", MidiName);
            }

            if (this.PointGrouping.IsDirty(highcharts))
            {
                this.h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }

            if (this.RoundToMusicalNotes != this.RoundToMusicalNotes_DefaultValue)
            {
                this.h.Add("roundToMusicalNotes", RoundToMusicalNotes);
            }

            if (this.ShowPlayMarker != this.ShowPlayMarker_DefaultValue)
            {
                this.h.Add("showPlayMarker", ShowPlayMarker);
            }

            if (this.Type != this.Type_DefaultValue)
            {
                // Type is written as its enum name run through FirstCharacterToLower, and only
                // when it is not the Instrument member.
                this.h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }

            // Custom keys never overwrite a key set above. For example, a custom 'instrument'
            // entry is ignored once either instrument property has been written.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
