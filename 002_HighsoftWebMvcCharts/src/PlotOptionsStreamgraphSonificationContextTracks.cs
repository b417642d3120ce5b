/*
 * Turns context-track options into a table of only the changed values, with nested tables for the
 * activation rule, mapping and point grouping. Scalars are compared to defaults set in the
 * constructor, nested objects are included when their own IsDirty reports content, and enum values
 * are stored as text. The result is cached in h on the first non-empty build and returned
 * unchanged afterwards. ToJSON therefore depends on an earlier ToHashtable or IsDirty call.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsStreamgraphSonificationContextTracks : BaseObject
    {
        /// <summary>
        /// Cache shared by ToHashtable, ToJSON and IsDirty. Once non-empty it is never cleared, so
        /// it fixes the output of the first build that wrote anything.
        /// </summary>
        Hashtable h = new Hashtable();

        public PlotOptionsStreamgraphSonificationContextTracks()
        {
            // ActiveWhen, Mapping and PointGrouping must stay non-null, since ToHashtable calls
            // IsDirty on them without a check.
            ActiveWhen = ActiveWhen_DefaultValue = new PlotOptionsStreamgraphSonificationContextTracksActiveWhen();

            // Instrument and InstrumentString both write the "instrument" key; the later
            // InstrumentString replaces Instrument if both are set.
            Instrument = Instrument_DefaultValue = null;

            // The default is the four-character text "null", not a null reference. Setting
            // InstrumentString to null therefore counts as a change and writes a null value, while
            // setting it to "null" writes nothing.
            InstrumentString = InstrumentString_DefaultValue = "null";

            Mapping = Mapping_DefaultValue = new PlotOptionsStreamgraphSonificationContextTracksMapping();

            MidiName = MidiName_DefaultValue = "";

            PointGrouping = PointGrouping_DefaultValue = new PlotOptionsStreamgraphSonificationContextTracksPointGrouping();

            RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;

            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;

            // With a null default, any number set here, 0 included, is written. A Double?
            // comparison against null is false only when the value is also null.
            TimeInterval = TimeInterval_DefaultValue = null;

            // Enum defaults are compared by value, so setting Type back to Instrument before the
            // first build keeps it out of the output.
            Type = Type_DefaultValue = PlotOptionsStreamgraphSonificationContextTracksType.Instrument;

            ValueInterval = ValueInterval_DefaultValue = null;

            ValueMapFunction = ValueMapFunction_DefaultValue = PlotOptionsStreamgraphSonificationContextTracksValueMapFunction.Linear;

            // The default includes the single quotes. ValueProp = "x" therefore differs from "'x'"
            // and is written, while "'x'" is not.
            ValueProp = ValueProp_DefaultValue = "'x'";



            CustomFields = new Hashtable();
        }
        

        public PlotOptionsStreamgraphSonificationContextTracksActiveWhen ActiveWhen { get; set; }
        private PlotOptionsStreamgraphSonificationContextTracksActiveWhen ActiveWhen_DefaultValue { get; set; }

        /// <summary>
        /// Instrument is an Object, so != here is a reference comparison against null, and any
        /// non-null object is stored as it is.
        /// </summary>
        public Object Instrument { get; set; }
        private Object Instrument_DefaultValue { get; set; }

        public String InstrumentString { get; set; }
        private String InstrumentString_DefaultValue { get; set; }

        public PlotOptionsStreamgraphSonificationContextTracksMapping Mapping { get; set; }
        private PlotOptionsStreamgraphSonificationContextTracksMapping Mapping_DefaultValue { get; set; }

        public String MidiName { get; set; }
        private String MidiName_DefaultValue { get; set; }

        public PlotOptionsStreamgraphSonificationContextTracksPointGrouping PointGrouping { get; set; }
        private PlotOptionsStreamgraphSonificationContextTracksPointGrouping PointGrouping_DefaultValue { get; set; }

        public Boolean? RoundToMusicalNotes { get; set; }
        private Boolean? RoundToMusicalNotes_DefaultValue { get; set; }

        public Boolean? ShowPlayMarker { get; set; }
        private Boolean? ShowPlayMarker_DefaultValue { get; set; }

        public Double? TimeInterval { get; set; }
        private Double? TimeInterval_DefaultValue { get; set; }

        public PlotOptionsStreamgraphSonificationContextTracksType Type { get; set; }
        private PlotOptionsStreamgraphSonificationContextTracksType Type_DefaultValue { get; set; }

        public Double? ValueInterval { get; set; }
        private Double? ValueInterval_DefaultValue { get; set; }

        public PlotOptionsStreamgraphSonificationContextTracksValueMapFunction ValueMapFunction { get; set; }
        private PlotOptionsStreamgraphSonificationContextTracksValueMapFunction ValueMapFunction_DefaultValue { get; set; }

        public String ValueProp { get; set; }
        private String ValueProp_DefaultValue { get; set; }



        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Builds the table of changed context-track options. If both Instrument and
        /// InstrumentString differ from their defaults, InstrumentString replaces Instrument.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Without this early return, a second build would call h.Add on keys that are already
            // present and throw.
            if (h.Count > 0)
            {
                return h;
            }

            if (ActiveWhen.IsDirty(highcharts))
            {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }

            if (Instrument != Instrument_DefaultValue)
            {
                h.Add("instrument", Instrument);
            }

            // The indexer is used instead of Add because "instrument" may already hold Instrument,
            // and Add would throw on the duplicate key. Example: Instrument = obj and
            // InstrumentString = "s" leave instrument -> "s".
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
                h.Add("roundToMusicalNotes", RoundToMusicalNotes);
            }

            if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", ShowPlayMarker);
            }

            if (TimeInterval != TimeInterval_DefaultValue)
            {
                h.Add("timeInterval", TimeInterval);
            }

            if (Type != Type_DefaultValue)
            {
                // The enum name is passed through highcharts.FirstCharacterToLower before it is
                // stored, so the table holds a string rather than the enum value.
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }

            if (ValueInterval != ValueInterval_DefaultValue)
            {
                h.Add("valueInterval", ValueInterval);
            }

            if (ValueMapFunction != ValueMapFunction_DefaultValue)
            {
                h.Add("valueMapFunction", highcharts.FirstCharacterToLower(ValueMapFunction.ToString()));
            }

            if (ValueProp != ValueProp_DefaultValue)
            {
                h.Add("valueProp", ValueProp);
            }



            // Custom keys never replace options set above. For example, a custom "type" is ignored
            // when Type differs from Instrument.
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

        /// <summary>
        /// Serializes whatever h holds at the time. It does not build the table itself.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// Calling this fills h, so once the table is non-empty, later property changes do not show
        /// in the output.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
