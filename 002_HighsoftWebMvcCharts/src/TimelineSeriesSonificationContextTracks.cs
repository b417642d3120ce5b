using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for a context track. Several members share one output key; within each group a
    /// later member replaces an earlier one.
    /// </summary>
    public class TimelineSeriesSonificationContextTracks : BaseObject
    {
        /// <summary>
        /// Cache of emitted options, returned unchanged once it holds entries.
        /// </summary>
        private Hashtable h = new Hashtable();

        public TimelineSeriesSonificationContextTracks() 
        {
            ActiveWhen = ActiveWhen_DefaultValue = new TimelineSeriesSonificationContextTracksActiveWhen();
            // Instrument and InstrumentString both map to the "instrument" key. Their defaults
            // differ (null against the text "null"), so each counts as set independently.
            Instrument = Instrument_DefaultValue = null;
            // The default is the four-character text "null", not a null reference. Assigning a
            // real null therefore counts as a change and emits "instrument": null.
            InstrumentString_DefaultValue = InstrumentString = "null";
            Mapping = Mapping_DefaultValue = new TimelineSeriesSonificationContextTracksMapping();
            MidiName_DefaultValue = MidiName = "";
            PointGrouping = PointGrouping_DefaultValue = new TimelineSeriesSonificationContextTracksPointGrouping();
            RoundToMusicalNotes_DefaultValue = RoundToMusicalNotes = true;
            ShowPlayMarker_DefaultValue = ShowPlayMarker = true;
            TimeInterval = TimeInterval_DefaultValue = default(double?);
            Type = Type_DefaultValue = TimelineSeriesSonificationContextTracksType.Instrument;
            ValueInterval = ValueInterval_DefaultValue = default(double?);
            ValueMapFunction = ValueMapFunction_DefaultValue = TimelineSeriesSonificationContextTracksValueMapFunction.Linear;
            // The default includes the quote characters, so setting ValueProp to x without quotes
            // counts as a change and is emitted.
            ValueProp_DefaultValue = ValueProp = "'x'";
    
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Conditions to fulfill for the context track to be active.
        /// </summary>
        public TimelineSeriesSonificationContextTracksActiveWhen ActiveWhen
        {
            get; set;
        }
        private TimelineSeriesSonificationContextTracksActiveWhen ActiveWhen_DefaultValue { get; set; }
    
        /// <summary>
        /// Name of the instrument preset. If not set, a default instrument is applied.
        /// </summary>
        public object Instrument
        {
            get; set;
        }
        private object Instrument_DefaultValue { get; set; }
    
        /// <summary>
        /// Name of the instrument preset. If not set, a default instrument is applied.
        /// </summary>
        public string InstrumentString
        {
            get; set;
        }
        private string InstrumentString_DefaultValue { get; set; }
    
        /// <summary>
        /// Options for mapping tracks to data.
        /// </summary>
        public TimelineSeriesSonificationContextTracksMapping Mapping
        {
            get; set;
        }
        private TimelineSeriesSonificationContextTracksMapping Mapping_DefaultValue { get; set; }
    
        public string MidiName
        {
            get; set;
        }
        private string MidiName_DefaultValue { get; set; }
    
        /// <summary>
        /// Options for point grouping for the context track.
        /// </summary>
        public TimelineSeriesSonificationContextTracksPointGrouping PointGrouping
        {
            get; set;
        }
        private TimelineSeriesSonificationContextTracksPointGrouping PointGrouping_DefaultValue { get; set; }
    
        /// <summary>
        /// Whether or not to round point values to closest musical note frequency. Used 
        /// for more true-to-tune sonification.
        /// </summary>
        public bool? RoundToMusicalNotes
        {
            get; set;
        }
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }
    
        /// <summary>
        /// Whether or not to show play marker during context track playback.
        /// </summary>
        public bool? ShowPlayMarker
        {
            get; set;
        }
        private bool? ShowPlayMarker_DefaultValue { get; set; }
    
        /// <summary>
        /// Interval between data points in milliseconds.
        /// </summary>
        public double? TimeInterval
        {
            get; set;
        }
        private double? TimeInterval_DefaultValue { get; set; }
    
        /// <summary>
        /// What type of track this is. This means what kind of sound is played for the 
        /// track.
        /// </summary>
        public TimelineSeriesSonificationContextTracksType Type
        {
            get; set;
        }
        private TimelineSeriesSonificationContextTracksType Type_DefaultValue { get; set; }
    
        /// <summary>
        /// Interval for the values of the points.
        /// </summary>
        public double? ValueInterval
        {
            get; set;
        }
        private double? ValueInterval_DefaultValue { get; set; }
    
        /// <summary>
        /// Use a mapping function for converting time (x-values) and value (y-values) 
        /// properties  to frequency, volume, panning, and other parameters that can be 
        /// mapped to sonification instrument.
        /// </summary>
        public TimelineSeriesSonificationContextTracksValueMapFunction ValueMapFunction
        {
            get; set;
        }
        private TimelineSeriesSonificationContextTracksValueMapFunction ValueMapFunction_DefaultValue { get; set; }
    
        /// <summary>
        /// The point property to map to the main values. By default this is set to 'x'.
        /// </summary>
        public string ValueProp
        {
            get; set;
        }
        private string ValueProp_DefaultValue { get; set; }
    
        public Hashtable CustomFields
        {
            get; set;
        }

        /// <summary>
        /// Builds the context-track option table in a fixed key order. For a key shared by several
        /// members, the one written later wins.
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

            // Reference comparison on object. Any non-null Instrument is emitted, even one whose
            // content equals the default.
            if (this.Instrument != Instrument_DefaultValue)
            {
                h.Add("instrument", Instrument);
            }

            // If Instrument was also set, this replaces its "instrument" entry.
            if (this.InstrumentString != InstrumentString_DefaultValue)
            {
                h["instrument"] = InstrumentString;
            }

            if (Mapping.IsDirty(highcharts))
            {
                h.Add("mapping", Mapping.ToHashtable(highcharts));
            }

            if (this.MidiName != MidiName_DefaultValue)
            {
                h.Add("midiName", MidiName);
            }

            if (PointGrouping.IsDirty(highcharts))
            {
                h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }

            if (this.RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue)
            {
                h.Add("roundToMusicalNotes", RoundToMusicalNotes);
            }

            if (this.ShowPlayMarker != ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", ShowPlayMarker);
            }

            if (this.TimeInterval != TimeInterval_DefaultValue)
            {
                h.Add("timeInterval", TimeInterval);
            }

            if (this.Type != Type_DefaultValue)
            {
                // Enum names are sent with a lowercase first letter. For example, a member named
                // Speech would become "speech".
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }

            if (this.ValueInterval != ValueInterval_DefaultValue)
            {
                h.Add("valueInterval", ValueInterval);
            }

            if (this.ValueMapFunction != ValueMapFunction_DefaultValue)
            {
                // Emitted only when the map function differs from Linear, lowercased the same way
                // as Type.
                h.Add("valueMapFunction", highcharts.FirstCharacterToLower(ValueMapFunction.ToString()));
            }

            if (this.ValueProp != ValueProp_DefaultValue)
            {
                h.Add("valueProp", ValueProp);
            }

            // Custom fields fill only keys that no typed option has already used.
            if (CustomFields.Count > 0)
            {
                foreach (var item in CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        h.Add(item, CustomFields[item]);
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
