/*
 * Builds the option table for a waterfall series' sonification context tracks. Scalar settings are
 * emitted when they differ from the constructor defaults, and three nested objects are included
 * when they report content. The two enum settings are written as their member names passed through
 * highcharts.FirstCharacterToLower, and Instrument and InstrumentString share one output key.
 * CustomFields fill what is left, and the finished table is cached in h for IsDirty, ToJSON and
 * later calls.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class WaterfallSeriesSonificationContextTracks : BaseObject
    {
        private Hashtable h = new Hashtable();
        public WaterfallSeriesSonificationContextTracks()
        {
            ActiveWhen = ActiveWhen_DefaultValue = new WaterfallSeriesSonificationContextTracksActiveWhen();
            // Instrument's default is a null object, while InstrumentString's default is the
            // four-character text "null", not a null reference. Setting InstrumentString = null
            // therefore differs from the default and is emitted.
            Instrument = Instrument_DefaultValue = null;
            InstrumentString = InstrumentString_DefaultValue = "null";
            Mapping = Mapping_DefaultValue = new WaterfallSeriesSonificationContextTracksMapping();
            MidiName = MidiName_DefaultValue = "";
            PointGrouping = PointGrouping_DefaultValue = new WaterfallSeriesSonificationContextTracksPointGrouping();
            RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            TimeInterval = TimeInterval_DefaultValue = null;
            Type = Type_DefaultValue = WaterfallSeriesSonificationContextTracksType.Instrument;
            ValueInterval = ValueInterval_DefaultValue = null;
            ValueMapFunction = ValueMapFunction_DefaultValue = WaterfallSeriesSonificationContextTracksValueMapFunction.Linear;
            // ValueProp's default includes the quote characters, so only exactly that text counts
            // as unchanged.
            ValueProp = ValueProp_DefaultValue = "'x'";
            CustomFields = new Hashtable();
        }

        public WaterfallSeriesSonificationContextTracksActiveWhen ActiveWhen { get; set; }

        private WaterfallSeriesSonificationContextTracksActiveWhen ActiveWhen_DefaultValue { get; set; }

        /// <summary>
        /// Typed as object and compared by reference against a null default, so any non-null value
        /// is emitted.
        /// </summary>
        public object Instrument { get; set; }

        private object Instrument_DefaultValue { get; set; }

        public String InstrumentString { get; set; }

        private String InstrumentString_DefaultValue { get; set; }

        public WaterfallSeriesSonificationContextTracksMapping Mapping { get; set; }

        private WaterfallSeriesSonificationContextTracksMapping Mapping_DefaultValue { get; set; }

        public String MidiName { get; set; }

        private String MidiName_DefaultValue { get; set; }

        public WaterfallSeriesSonificationContextTracksPointGrouping PointGrouping { get; set; }

        private WaterfallSeriesSonificationContextTracksPointGrouping PointGrouping_DefaultValue { get; set; }

        public bool? RoundToMusicalNotes { get; set; }

        private bool? RoundToMusicalNotes_DefaultValue { get; set; }

        public bool? ShowPlayMarker { get; set; }

        private bool? ShowPlayMarker_DefaultValue { get; set; }

        public double? TimeInterval { get; set; }

        private double? TimeInterval_DefaultValue { get; set; }

        public WaterfallSeriesSonificationContextTracksType Type { get; set; }

        private WaterfallSeriesSonificationContextTracksType Type_DefaultValue { get; set; }

        public double? ValueInterval { get; set; }

        private double? ValueInterval_DefaultValue { get; set; }

        public WaterfallSeriesSonificationContextTracksValueMapFunction ValueMapFunction { get; set; }

        private WaterfallSeriesSonificationContextTracksValueMapFunction ValueMapFunction_DefaultValue { get; set; }

        public String ValueProp { get; set; }

        private String ValueProp_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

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
            // Instrument and InstrumentString both write "instrument"; if both are set,
            // InstrumentString replaces Instrument.
            if (Instrument != Instrument_DefaultValue)
            {
                h.Add("instrument", Instrument);
            }
            if (InstrumentString != InstrumentString_DefaultValue)
            {
                // Uses the indexer rather than Add, since Add would throw on the key already
                // written by Instrument.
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
            // RoundToMusicalNotes and ShowPlayMarker default to true, so only false or null is
            // written.
            if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue)
            {
                h.Add("roundToMusicalNotes", RoundToMusicalNotes);
            }
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", ShowPlayMarker);
            }
            // TimeInterval and ValueInterval default to null, so any number, including 0, is
            // written.
            if (TimeInterval != TimeInterval_DefaultValue)
            {
                h.Add("timeInterval", TimeInterval);
            }
            // Enum values are compared directly, so only a Type other than the Instrument member
            // is written. The value emitted is the member name passed through
            // FirstCharacterToLower, not its number.
            if (Type != Type_DefaultValue)
            {
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }
            if (ValueInterval != ValueInterval_DefaultValue)
            {
                h.Add("valueInterval", ValueInterval);
            }
            // Follows the same rule as Type, with Linear as the member that is left out.
            if (ValueMapFunction != ValueMapFunction_DefaultValue)
            {
                h.Add("valueMapFunction", highcharts.FirstCharacterToLower(ValueMapFunction.ToString()));
            }
            if (ValueProp != ValueProp_DefaultValue)
            {
                h.Add("valueProp", ValueProp);
            }
            // Runs after every typed key, including "instrument", so a custom "instrument" is kept
            // only when neither Instrument nor InstrumentString was set.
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

        /// <summary>
        /// Calling this from the parent's ToHashtable fills h, so the parent's following
        /// ToHashtable call returns the same table.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
