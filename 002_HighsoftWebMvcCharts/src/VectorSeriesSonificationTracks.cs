/*
 * Builds the option table for one sonification track. It mixes scalar settings, which are compared
 * against the constructor defaults, with three child objects, ActiveWhen, Mapping and
 * PointGrouping, whose tables are embedded only when their IsDirty reports entries. Instrument and
 * InstrumentString feed one JSON key. Entries are added in a fixed order with CustomFields last,
 * and the table is cached in h. ToJSON serializes h, or returns an empty string while h is empty.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System;
    using System.Collections;
    using Newtonsoft.Json;

    public class VectorSeriesSonificationTracks : BaseObject
    {
        private Hashtable h = new Hashtable();

        public VectorSeriesSonificationTracks()
        {
            this.ActiveWhen = this.ActiveWhen_DefaultValue = new VectorSeriesSonificationTracksActiveWhen();

            // Instrument defaults to null and InstrumentString to the string "null", so each is
            // emitted only after it is given another value.
            this.Instrument = this.Instrument_DefaultValue = null;

            this.InstrumentString = this.InstrumentString_DefaultValue = "null";

            this.Mapping = this.Mapping_DefaultValue = new VectorSeriesSonificationTracksMapping();

            this.MidiName = this.MidiName_DefaultValue = "";

            this.PointGrouping = this.PointGrouping_DefaultValue = new VectorSeriesSonificationTracksPointGrouping();

            this.RoundToMusicalNotes = this.RoundToMusicalNotes_DefaultValue = true;

            this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = true;

            this.Type = this.Type_DefaultValue = VectorSeriesSonificationTracksType.Instrument;

            this.CustomFields = new Hashtable();
        }

        public VectorSeriesSonificationTracksActiveWhen ActiveWhen { get; set; }
        private VectorSeriesSonificationTracksActiveWhen ActiveWhen_DefaultValue { get; set; }

        public Object Instrument { get; set; }
        private Object Instrument_DefaultValue { get; set; }

        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }

        public VectorSeriesSonificationTracksMapping Mapping { get; set; }
        private VectorSeriesSonificationTracksMapping Mapping_DefaultValue { get; set; }

        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }

        public VectorSeriesSonificationTracksPointGrouping PointGrouping { get; set; }
        private VectorSeriesSonificationTracksPointGrouping PointGrouping_DefaultValue { get; set; }

        public Nullable<bool> RoundToMusicalNotes { get; set; }
        private Nullable<bool> RoundToMusicalNotes_DefaultValue { get; set; }

        public Nullable<bool> ShowPlayMarker { get; set; }
        private Nullable<bool> ShowPlayMarker_DefaultValue { get; set; }

        public VectorSeriesSonificationTracksType Type { get; set; }
        private VectorSeriesSonificationTracksType Type_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }

            // ActiveWhen, Mapping and PointGrouping must stay non-null, since IsDirty is called on
            // each. ActiveWhen caches its table, so the ToHashtable call that follows returns the
            // instance IsDirty built.
            if (ActiveWhen.IsDirty(highcharts)) {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }

            // Instrument is an Object, so this compares references: any non-null value, including
            // a boxed number, adds instrument.
            if (Instrument != Instrument_DefaultValue) {
                h.Add("instrument", Instrument);
            }

            // Both Instrument and InstrumentString use the key "instrument"; if both are set,
            // InstrumentString replaces Instrument.
            if (InstrumentString != InstrumentString_DefaultValue) {
                // The indexer is used instead of Add because Add would throw on the key Instrument
                // may already have added. For example, Instrument = obj together with
                // InstrumentString = "sine" yields instrument: "sine".
                h["instrument"] = InstrumentString;
            }

            if (Mapping.IsDirty(highcharts)) {
                h.Add("mapping", Mapping.ToHashtable(highcharts));
            }

            // MidiName defaults to an empty string, so only non-empty text, or null, adds
            // midiName.
            if (MidiName != MidiName_DefaultValue) {
                h.Add("midiName", MidiName);
            }

            if (PointGrouping.IsDirty(highcharts)) {
                h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }

            // Both flags default to true, so false or null is emitted and true is omitted.
            if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue) {
                h.Add("roundToMusicalNotes", RoundToMusicalNotes);
            }

            if (ShowPlayMarker != ShowPlayMarker_DefaultValue) {
                h.Add("showPlayMarker", ShowPlayMarker);
            }

            if (Type != Type_DefaultValue) {
                // The enum name is passed through highcharts.FirstCharacterToLower, and the
                // default Instrument member is never written.
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }

            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    // A CustomFields key such as "type" is skipped when Type has already written
                    // it, so named settings win.
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
