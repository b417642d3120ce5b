using System;
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;
using Highsoft.Web.Mvc.Charts.Rendering;
using Highsoft.Web.Mvc.Charts;


#nullable enable

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Default instrument options. The nested objects are emitted only when dirty, and scalars only
    /// when they differ from their defaults.
    /// </summary>
    public class PlotOptionsBoxplotSonificationDefaultInstrumentOptions : BaseObject 
    {
        /// <summary>
        /// Once built, this table is returned unchanged on every later call.
        /// </summary>
        System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Define when the instrument should be active. Can be a series with `activeWhen` option to defined below or a point property. For example: `{ prop: "y", min: 0, max: 10 }`.
        /// </summary>
        /// <value>dictionary or object</value>
        public PlotOptionsBoxplotSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen { get; set; }
        private PlotOptionsBoxplotSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }

        /// <summary>
        /// Set manually instrument instance. You need to create this instance based on the instrument constructor provided in any of available Sonification modules. For example: `instrument: new Highcharts.AudioInstrument()` or `new Highcharts.OscillatorInstrument()`.
        /// </summary>
        /// <value>dictionary or object</value>
        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }

        /// <summary>
        /// Set manually instrument instance. You need to create this instance based on the instrument constructor provided in any of available Sonification modules. For example: `instrument: new Highcharts.AudioInstrument()` or `new Highcharts.OscillatorInstrument()`.
        /// </summary>
        /// <value>string or function</value>
        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }

        /// <summary>
        /// Instrument parameters which are constant for a series.
        /// </summary>
        /// <value>dictionary or object</value>
        public PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMapping Mapping { get; set; }
        private PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMapping Mapping_DefaultValue { get; set; }

        /// <summary>
        /// Defines the name of the instrument if midi instruments are used.
        /// </summary>
        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }

        /// <summary>
        /// Options for point grouping before sonification.
        /// </summary>
        /// <value>dictionary or object</value>
        public PlotOptionsBoxplotSonificationDefaultInstrumentOptionsPointGrouping PointGrouping { get; set; }
        private PlotOptionsBoxplotSonificationDefaultInstrumentOptionsPointGrouping PointGrouping_DefaultValue { get; set; }

        /// <summary>
        /// Round the instrument playback frequency to the closest musical note (in the music theory).
        /// </summary>
        public bool? RoundToMusicalNotes { get; set; }
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }

        /// <summary>
        /// Whether to show the play marker indicating which data point is currently being played.
        /// </summary>
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }

        /// <summary>
        /// Type of instrument model. Different models contain different number of internal oscillator nodes, have different instrument parameters, and create diiferent sounds.
        /// </summary>
        /// <value>"sineMinor" | "sineMajor" | "triangleMinor" | "triangleMajor" | "lowSquareMinor" | "lowSquareMajor" | "lowTriangleMinor" | "lowTriangleMajor" | "soundFontMarimba" | "soundFontVibraphone" | "soundFontXylophone" | "soundFontCelesta" | "soundFontGlockenspiel"</value>
        public PlotOptionsBoxplotSonificationDefaultInstrumentOptionsType Type { get; set; }
        private PlotOptionsBoxplotSonificationDefaultInstrumentOptionsType Type_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }
        
        public PlotOptionsBoxplotSonificationDefaultInstrumentOptions()
        {
            ActiveWhen = ActiveWhen_DefaultValue = new PlotOptionsBoxplotSonificationDefaultInstrumentOptionsActiveWhen();
            // Instrument and InstrumentString both write the key "instrument". If both are set
            // away from their defaults, InstrumentString is written last and its value is kept.
            Instrument = Instrument_DefaultValue = null;
            // The default is the four-character string "null", not a null reference. Assigning a
            // real null therefore counts as a change and emits "instrument": null.
            InstrumentString = InstrumentString_DefaultValue = "null";
            Mapping = Mapping_DefaultValue = new PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMapping();
            // An empty MidiName is treated as unset, and any non-empty name is emitted.
            MidiName = MidiName_DefaultValue = "";
            PointGrouping = PointGrouping_DefaultValue = new PlotOptionsBoxplotSonificationDefaultInstrumentOptionsPointGrouping();
            RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            // The Type enum is sent as its name with a lowered first letter, so SineMinor becomes
            // "sineMinor".
            Type = Type_DefaultValue = PlotOptionsBoxplotSonificationDefaultInstrumentOptionsType.Instrument;
            CustomFields = new System.Collections.Hashtable();
        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
                return h;
            // Nested objects are checked with IsDirty, not by reference. Replacing one with a
            // fresh, unchanged instance still emits nothing.
            if (ActiveWhen.IsDirty(highcharts))
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            // Instrument is compared by reference against null, so any assigned object is emitted.
            if (Instrument != Instrument_DefaultValue)
                h.Add("instrument", Instrument);
            // This reuses the "instrument" key from the line above, so when both differ from their
            // defaults InstrumentString replaces Instrument.
            if (InstrumentString != InstrumentString_DefaultValue)
                h["instrument"] = InstrumentString;
            if (Mapping.IsDirty(highcharts))
                h.Add("mapping", Mapping.ToHashtable(highcharts));
            if (MidiName != MidiName_DefaultValue)
                h.Add("midiName", MidiName);
            if (PointGrouping.IsDirty(highcharts))
                h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            // Null differs from true here, so setting null emits a null value.
            if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue)
                h.Add("roundToMusicalNotes", RoundToMusicalNotes);
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
                h.Add("showPlayMarker", ShowPlayMarker);
            // The default SineMinor is never written, so the charting script falls back to its own
            // default.
            if (Type != Type_DefaultValue)
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            // Custom keys that clash with emitted options are skipped, but a custom key matching
            // an option left at its default is still added.
            if (CustomFields.Count > 0)
            {
                foreach (var k in CustomFields.Keys)
                {
                    if (!h.ContainsKey(k))
                    {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string until ToHashtable has filled the table.
            if (h.Count > 0)
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
