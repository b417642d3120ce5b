/*
 * Serializes one sonification track for histogram series, combining plain settings, three nested
 * option objects and a Type value into one table. ToHashtable adds a plain setting when it differs
 * from its private default twin, and adds a nested object's table when that object's IsDirty
 * reports entries. It then appends CustomFields whose keys are not already taken. The result is
 * cached in h; IsDirty reports whether it is non-empty, and ToJSON serializes h as it stands.
 */
using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsHistogramSonificationTracks : BaseObject
    {
        private Hashtable h = new Hashtable();
        
        public PlotOptionsHistogramSonificationTracks()
        {
            ActiveWhen = ActiveWhen_DefaultValue = new PlotOptionsHistogramSonificationTracksActiveWhen();
            // Instrument holds any object and defaults to null, while InstrumentString defaults to
            // the text "null". Either one differing from its default writes the instrument key.
            Instrument = Instrument_DefaultValue = null;
            InstrumentString = InstrumentString_DefaultValue = @"null";
            Mapping = Mapping_DefaultValue = new PlotOptionsHistogramSonificationTracksMapping();
            MidiName = MidiName_DefaultValue = @"";
            PointGrouping = PointGrouping_DefaultValue = new PlotOptionsHistogramSonificationTracksPointGrouping();
            RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            Type = Type_DefaultValue = new PlotOptionsHistogramSonificationTracksType();
            this.CustomFields = new Hashtable();
        }
        
        public PlotOptionsHistogramSonificationTracksActiveWhen ActiveWhen { get; set; }
        private PlotOptionsHistogramSonificationTracksActiveWhen ActiveWhen_DefaultValue { get; set; }
        public Object Instrument { get; set; }
        private Object Instrument_DefaultValue { get; set; }
        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }
        public PlotOptionsHistogramSonificationTracksMapping Mapping { get; set; }
        private PlotOptionsHistogramSonificationTracksMapping Mapping_DefaultValue { get; set; }
        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }
        public PlotOptionsHistogramSonificationTracksPointGrouping PointGrouping { get; set; }
        private PlotOptionsHistogramSonificationTracksPointGrouping PointGrouping_DefaultValue { get; set; }
        public Boolean? RoundToMusicalNotes { get; set; }
        private Boolean? RoundToMusicalNotes_DefaultValue { get; set; }
        public Boolean? ShowPlayMarker { get; set; }
        private Boolean? ShowPlayMarker_DefaultValue { get; set; }
        public PlotOptionsHistogramSonificationTracksType Type { get; set; }
        private PlotOptionsHistogramSonificationTracksType Type_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Nested objects are kept only when non-empty. ActiveWhen, Mapping and PointGrouping
            // are dereferenced here, so none of them may be null.
            if (this.ActiveWhen.IsDirty(highcharts))
            {
                h.Add(@"activeWhen", this.ActiveWhen.ToHashtable(highcharts));
            }
            // Object comparison is by reference against null, so any non-null Instrument is
            // written, and assigning null writes nothing.
            if (Instrument != Instrument_DefaultValue)
            {
                h.Add(@"instrument", Instrument);
            }
            // Both branches use the key instrument, so only one of Instrument and InstrumentString
            // may differ from its default. If both do, the second Hashtable.Add throws an
            // ArgumentException for the duplicate key.
            if (InstrumentString != InstrumentString_DefaultValue)
            {
                h.Add(@"instrument", InstrumentString);
            }
            if (this.Mapping.IsDirty(highcharts))
            {
                h.Add(@"mapping", this.Mapping.ToHashtable(highcharts));
            }
            // MidiName defaults to an empty string, so any other text, and also null, is written
            // as midiName.
            if (MidiName != MidiName_DefaultValue)
            {
                h.Add(@"midiName", MidiName);
            }
            if (this.PointGrouping.IsDirty(highcharts))
            {
                h.Add(@"pointGrouping", this.PointGrouping.ToHashtable(highcharts));
            }
            // Both flags default to true: false or null is written, true is not.
            if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue)
            {
                h.Add(@"roundToMusicalNotes", RoundToMusicalNotes);
            }
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
            {
                h.Add(@"showPlayMarker", ShowPlayMarker);
            }
            // When Type differs from the constructor's value, it is stored as its ToString form
            // with the first character passed through highcharts.FirstCharacterToLower.
            if (Type != Type_DefaultValue)
            {
                h.Add(@"type", highcharts.FirstCharacterToLower(Type.ToString()));
            }
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // Keys written above take precedence, so a custom type or instrument entry is
                    // ignored whenever the matching property was changed.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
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
            else
            {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            if (this.ToHashtable(highcharts).Count > 0)
            {
                return true;
            }

            return false;
        }
    }
}
