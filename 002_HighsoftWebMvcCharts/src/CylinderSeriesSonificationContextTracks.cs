using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Context tracks for only playing when user has the chart in context in the viewport.
    /// </summary>
    public class CylinderSeriesSonificationContextTracks : BaseObject
    {

        /// <summary>
        /// Caches the output of ToHashtable. Once it is non-empty, later property changes are not
        /// picked up.
        /// </summary>
        private Hashtable h = new Hashtable();

        public CylinderSeriesSonificationContextTracks()
        {
            ActiveWhen = ActiveWhen_DefaultValue = new CylinderSeriesSonificationContextTracksActiveWhen();
            // Instrument and InstrumentString both map to the "instrument" key; InstrumentString
            // replaces Instrument when both are changed.
            Instrument = Instrument_DefaultValue = null;
            // The default is the literal four-character text "null", not a null reference.
            // Assigning null therefore counts as a change and writes a JSON null.
            InstrumentString = InstrumentString_DefaultValue = "null";
            Mapping = Mapping_DefaultValue = new CylinderSeriesSonificationContextTracksMapping();
            MidiName = MidiName_DefaultValue = "";
            PointGrouping = PointGrouping_DefaultValue = new CylinderSeriesSonificationContextTracksPointGrouping();
            RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            TimeInterval = TimeInterval_DefaultValue = null;
            Type = Type_DefaultValue = CylinderSeriesSonificationContextTracksType.Instrument;
            ValueInterval = ValueInterval_DefaultValue = null;
            ValueMapFunction = ValueMapFunction_DefaultValue = CylinderSeriesSonificationContextTracksValueMapFunction.Linear;
            // The default holds the quotes as characters, 'x' with the apostrophes included. A
            // plain x differs from it and is emitted.
            ValueProp = ValueProp_DefaultValue = "'x'";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// When to turn on/off this track based on visibility for the highcharts user.
        /// </summary>

        public CylinderSeriesSonificationContextTracksActiveWhen ActiveWhen { get; set; }
        private CylinderSeriesSonificationContextTracksActiveWhen ActiveWhen_DefaultValue { get; set; }

        /// <summary>
        /// Instrument to use for the perceptual output. If given a string, it will map the
        /// string to one of the existing presets. Available presets:
        /// 
        /// - flute
        /// - clarinet
        /// - piano
        /// - organ
        /// - trumpet
        /// - trombone
        /// - harmonica
        /// - bell
        /// - shaker
        /// - tube
        /// - soft (soundpad)
        /// - swell (soundpad)
        /// - brownnoise (soundpad)
        /// - whitenoise (soundpad)
        /// - pinknoise (soundpad)
        /// - sonar (soundpad)
        /// - blip (soundpad)
        /// - ping (soundpad)
        /// - bell (soundpad)
        /// - wave (soundpad)
        /// - mortar (soundpad)
        /// </summary>

        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }    
      
        /// <summary>
        /// Instrument to use for the perceptual output.
        /// </summary>

        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }    
      
        /// <summary>
        /// Mappings for sonification tracks based on data properties.
        /// </summary>

        public CylinderSeriesSonificationContextTracksMapping Mapping { get; set; }
        private CylinderSeriesSonificationContextTracksMapping Mapping_DefaultValue { get; set; }    
      
        /// <summary>
        /// Name of the track in midi export. Defaults to track type.
        /// </summary>

        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }    
      
        /// <summary>
        /// Define behaviours for how to deal with grouping of multiple datapoints when
        /// sonifying. By default, it will pick the first n points of a certain type, until
        /// hitting maxPointsToPlay.
        /// 
        /// When enabled, it will play a select number of points, by grouping the data and
        /// picking a representative point for each group.
        /// </summary>

        public CylinderSeriesSonificationContextTracksPointGrouping PointGrouping { get; set; }
        private CylinderSeriesSonificationContextTracksPointGrouping PointGrouping_DefaultValue { get; set; }    
      
        /// <summary>
        /// Round exact value to nearest musical note on screen.
        /// </summary>

        public bool? RoundToMusicalNotes { get; set; }
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }    
      
        /// <summary>
        /// Whether or not to show play markers (like the moving line controlling the
        /// sonification on the chart itself) for this track.
        /// </summary>

        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }    
      
        /// <summary>
        /// Optionally define the minimum time between point plays. Will not play if interval
        /// is below this setting. Defaults to 16.66 ms for perceptual tracks, which yields
        /// max 60 points per second.
        /// </summary>

        public double? TimeInterval { get; set; }
        private double? TimeInterval_DefaultValue { get; set; }    
      
        /// <summary>
        /// Type of track. The different types have different behaviours in Sonification,
        /// and track may play (audibly or by screen reader) differently depending on type.
        /// 
        /// Possible values:
        /// 
        /// - `'instrument'` - track that play audibly in browser.
        /// - `'speech'` - track that narrates using a speech synthetizer.
        ///   Speech track messages can be customized by a number of callbacks on the point,
        ///   series and chart object. For more information, see the sonification guide.
        /// </summary>

        public CylinderSeriesSonificationContextTracksType Type { get; set; }
        private CylinderSeriesSonificationContextTracksType Type_DefaultValue { get; set; }    
      
        /// <summary>
        /// Optionally define a minimum grouped value interval between point plays. If data
        /// groups are too close vertically, the track will skip ahead to the next group
        /// since this does not represent a different musical note.
        /// </summary>

        public double? ValueInterval { get; set; }
        private double? ValueInterval_DefaultValue { get; set; }    
      
        /// <summary>
        /// Function used to map data values to sonification output.
        /// </summary>

        public CylinderSeriesSonificationContextTracksValueMapFunction ValueMapFunction { get; set; }
        private CylinderSeriesSonificationContextTracksValueMapFunction ValueMapFunction_DefaultValue { get; set; }    
      
        /// <summary>
        /// Which data value to map to sonification output.
        /// </summary>

        public string ValueProp { get; set; }
        private string ValueProp_DefaultValue { get; set; }

        /// <summary>
        /// Custom fields to add to the setting object.
        /// </summary>

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Only values that differ from their defaults are written. An empty result lets the parent
        /// context track omit the "contextTracks" key entirely.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            else
            {
                if (ActiveWhen.IsDirty(highcharts)) { h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts)); }
                // Instrument is an object, so != compares references. Any non-null value counts as
                // changed, even one equal to an earlier value.
                if (Instrument != Instrument_DefaultValue) { h.Add("instrument", Instrument); }
                // If both Instrument and InstrumentString are changed, InstrumentString replaces
                // the "instrument" entry.
                if (InstrumentString != InstrumentString_DefaultValue) { h["instrument"] = InstrumentString; }
                if (Mapping.IsDirty(highcharts)) { h.Add("mapping", Mapping.ToHashtable(highcharts)); }
                // MidiName is emitted for any value other than the empty string, including null.
                if (MidiName != MidiName_DefaultValue) { h.Add("midiName", MidiName); }
                if (PointGrouping.IsDirty(highcharts)) { h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts)); }
                if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue) { h.Add("roundToMusicalNotes", RoundToMusicalNotes); }
                if (ShowPlayMarker != ShowPlayMarker_DefaultValue) { h.Add("showPlayMarker", ShowPlayMarker); }
                if (TimeInterval != TimeInterval_DefaultValue) { h.Add("timeInterval", TimeInterval); }
                // Enum names are sent with a lowercased first letter, so Speak becomes "speak".
                if (Type != Type_DefaultValue) { h.Add("type", highcharts.FirstCharacterToLower(Type.ToString())); }
                if (ValueInterval != ValueInterval_DefaultValue) { h.Add("valueInterval", ValueInterval); }
                if (ValueMapFunction != ValueMapFunction_DefaultValue) { h.Add("valueMapFunction", highcharts.FirstCharacterToLower(ValueMapFunction.ToString())); }
                if (ValueProp != ValueProp_DefaultValue) { h.Add("valueProp", ValueProp); }
                // Custom fields are added last and skip any key already set. For example, a custom
                // "type" is dropped when Type differs from Speak.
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
        }

        /// <summary>
        /// Returns only what an earlier ToHashtable or IsDirty call cached. A fresh instance yields
        /// an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
