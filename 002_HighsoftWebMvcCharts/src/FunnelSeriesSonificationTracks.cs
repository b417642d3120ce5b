/*
 * Assembles the options for one sonification track. Three nested option objects (ActiveWhen,
 * Mapping, PointGrouping) are nested only when their IsDirty finds entries, and scalar settings
 * are written only when they differ from the constructor's defaults. Instrument may be given
 * either as an object or as a string, and both feed the same instrument key. Enum values go
 * through the Highcharts instance's FirstCharacterToLower, and custom fields are added last for
 * keys not yet used; the finished table is cached in h.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class FunnelSeriesSonificationTracks : BaseObject
    {
        public FunnelSeriesSonificationTracks()
        {
            ActiveWhen = ActiveWhen_DefaultValue = new FunnelSeriesSonificationTracksActiveWhen();
            Instrument = Instrument_DefaultValue = null;
            InstrumentString = InstrumentString_DefaultValue = "null";
            Mapping = Mapping_DefaultValue = new FunnelSeriesSonificationTracksMapping();
            MidiName = MidiName_DefaultValue = "";
            PointGrouping = PointGrouping_DefaultValue = new FunnelSeriesSonificationTracksPointGrouping();
            RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            Type = Type_DefaultValue = FunnelSeriesSonificationTracksType.Instrument;
            CustomFields = new Hashtable();
        }
        private Hashtable h = new System.Collections.Hashtable();
        public FunnelSeriesSonificationTracksActiveWhen ActiveWhen { get; set; }
        private FunnelSeriesSonificationTracksActiveWhen ActiveWhen_DefaultValue { get; set; }
        public System.Object Instrument { get; set; }
        private System.Object Instrument_DefaultValue { get; set; }
        public String InstrumentString { get; set; }
        private String InstrumentString_DefaultValue { get; set; }
        public FunnelSeriesSonificationTracksMapping Mapping { get; set; }
        private FunnelSeriesSonificationTracksMapping Mapping_DefaultValue { get; set; }
        public String MidiName { get; set; }
        private String MidiName_DefaultValue { get; set; }
        public FunnelSeriesSonificationTracksPointGrouping PointGrouping { get; set; }
        private FunnelSeriesSonificationTracksPointGrouping PointGrouping_DefaultValue { get; set; }
        public Boolean? RoundToMusicalNotes { get; set; }
        private Boolean? RoundToMusicalNotes_DefaultValue { get; set; }
        public Boolean? ShowPlayMarker { get; set; }
        private Boolean? ShowPlayMarker_DefaultValue { get; set; }
        public FunnelSeriesSonificationTracksType Type { get; set; }
        private FunnelSeriesSonificationTracksType Type_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (ActiveWhen.IsDirty(highcharts))
            {
                h.Add(@"activeWhen", ActiveWhen.ToHashtable(highcharts));
            }
            // Object comparison with != is by reference against the null default, so any non-null
            // Instrument is written, whatever its contents.
            if (Instrument != Instrument_DefaultValue)
            {
                h.Add(@"instrument", Instrument);
            }
            // The string default is the text "null", not a null reference, so assigning null to
            // InstrumentString differs from it and writes a null entry. Instrument and
            // InstrumentString share the instrument key, and Hashtable.Add throws
            // ArgumentException on a repeated key, so at most one of them may differ from its
            // default.
            if (InstrumentString != InstrumentString_DefaultValue)
            {
                h.Add(@"instrument", InstrumentString);
            }
            if (Mapping.IsDirty(highcharts))
            {
                h.Add(@"mapping", Mapping.ToHashtable(highcharts));
            }
            // MidiName defaults to an empty string, so any non-empty name, and also null, is
            // written as midiName.
            if (MidiName != MidiName_DefaultValue)
            {
                h.Add(@"midiName", MidiName);
            }
            if (PointGrouping.IsDirty(highcharts))
            {
                h.Add(@"pointGrouping", PointGrouping.ToHashtable(highcharts));
            }
            // Both flags are nullable; false or null differs from the true default and is written,
            // while true is omitted.
            if (!RoundToMusicalNotes.Equals(RoundToMusicalNotes_DefaultValue))
            {
                h.Add(@"roundToMusicalNotes", RoundToMusicalNotes);
            }
            if (!ShowPlayMarker.Equals(ShowPlayMarker_DefaultValue))
            {
                h.Add(@"showPlayMarker", ShowPlayMarker);
            }
            // With the default Instrument type nothing is written; any other enum member is
            // written under type as its converted name.
            if (!Type.Equals(Type_DefaultValue))
            {
                h.Add(@"type", highcharts.FirstCharacterToLower(Type.ToString()));
            }
            // Custom fields cannot replace a typed key: a custom type entry is dropped whenever
            // Type itself was written.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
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
