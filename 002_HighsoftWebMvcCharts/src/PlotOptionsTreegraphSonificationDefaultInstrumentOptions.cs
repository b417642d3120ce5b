using System.Collections;
using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTreegraphSonificationDefaultInstrumentOptions : BaseObject
    {
        
        Hashtable h = new Hashtable();
        
        public PlotOptionsTreegraphSonificationDefaultInstrumentOptions(){
            // The default and the live property are one instance, so nested objects are judged by
            // IsDirty rather than by reference comparison.
            this.ActiveWhen = this.ActiveWhen_DefaultValue = new PlotOptionsTreegraphSonificationDefaultInstrumentOptionsActiveWhen();
            // Instrument and InstrumentString both map to "instrument"; if both are set,
            // InstrumentString replaces Instrument.
            this.Instrument = this.Instrument_DefaultValue = null;
            string memberInstrumentString = "null";
            // The default is the four-character text "null", not a null reference, so assigning
            // null to InstrumentString differs from it and is written.
            this.InstrumentString = this.InstrumentString_DefaultValue = "null";
            this.InstrumentString = memberInstrumentString;
            this.Mapping = this.Mapping_DefaultValue = new PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMapping();
            string memberMidiName = "";
            this.MidiName_DefaultValue = memberMidiName;
            this.MidiName = memberMidiName;
            this.PointGrouping = this.PointGrouping_DefaultValue = new PlotOptionsTreegraphSonificationDefaultInstrumentOptionsPointGrouping();
            System.Nullable<bool> memberRoundToMusicalNotes = new System.Nullable<bool>(true);
            this.RoundToMusicalNotes_DefaultValue = memberRoundToMusicalNotes;
            this.RoundToMusicalNotes = memberRoundToMusicalNotes;
            System.Nullable<bool> memberShowPlayMarker = new System.Nullable<bool>(true);
            this.ShowPlayMarker_DefaultValue = memberShowPlayMarker;
            this.ShowPlayMarker = memberShowPlayMarker;
            PlotOptionsTreegraphSonificationDefaultInstrumentOptionsType memberType = PlotOptionsTreegraphSonificationDefaultInstrumentOptionsType.Instrument;
            this.Type_DefaultValue = PlotOptionsTreegraphSonificationDefaultInstrumentOptionsType.Instrument;
            this.Type = memberType;
            this.CustomFields = new Hashtable();
        }
        
        public PlotOptionsTreegraphSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen { get; set; }
        
        private PlotOptionsTreegraphSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }
        
        /// <summary>
        /// A specific [MIDI instrument name](https://www.midi.org/specifications/item/gm-level-1-sound-set)
        /// or number to use. If set, it overrides the default instrument for the series type.
        /// </summary>
        /// <remarks>
        /// Expects JavaScript code. Use Highsoft.Web.Mvc.Charts.JavaScriptLiteral type to specify this.
        /// </remarks>
        public object Instrument { get; set; }
        
        private object Instrument_DefaultValue { get; set; }
        
        /// <summary>
        /// A specific [MIDI instrument name](https://www.midi.org/specifications/item/gm-level-1-sound-set)
        /// or number to use. If set, it overrides the default instrument for the series type.
        /// </summary>
        /// <remarks>
        /// Expects JavaScript code as string. Only use if you know what you are doing.
        /// </remarks>
        public string InstrumentString { get; set; }
        
        private string InstrumentString_DefaultValue { get; set; }
        
        /// <summary>
        /// Define the musical mapping of graph concepts to audible concepts.
        /// </summary>
        public PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMapping Mapping { get; set; }
        
        private PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMapping Mapping_DefaultValue { get; set; }
        
        /// <summary>
        /// A specific MIDI instrument name, like `"acoustic grand"` or `"tango accordion"`. See [MIDI
        /// instruments](https://www.midi.org/specifications/item/gm-level-1-sound-set)
        /// </summary>
        public string MidiName { get; set; }
        
        private string MidiName_DefaultValue { get; set; }
        
        /// <summary>
        /// Options for point grouping.
        /// </summary>
        public PlotOptionsTreegraphSonificationDefaultInstrumentOptionsPointGrouping PointGrouping { get; set; }
        
        private PlotOptionsTreegraphSonificationDefaultInstrumentOptionsPointGrouping PointGrouping_DefaultValue { get; set; }
        
        public System.Nullable<bool> RoundToMusicalNotes { get; set; }
        
        private System.Nullable<bool> RoundToMusicalNotes_DefaultValue { get; set; }
        
        /// <summary>
        /// If a play marker has been set, whether or not to play the marker as the timeline reaches the right
        /// end of the chart.
        /// </summary>
        public System.Nullable<bool> ShowPlayMarker { get; set; }
        
        private System.Nullable<bool> ShowPlayMarker_DefaultValue { get; set; }
        
        /// <summary>
        /// What instrument type to apply to the MIDI channel. Possible values are `oscillator`, `instrument`,
        /// and `speech`.
        /// </summary>
        public PlotOptionsTreegraphSonificationDefaultInstrumentOptionsType Type { get; set; }
        
        private PlotOptionsTreegraphSonificationDefaultInstrumentOptionsType Type_DefaultValue { get; set; }
        
        public Hashtable CustomFields { get; set; }
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // Nested options are added as their own tables and only when they have content, so an
            // untouched branch leaves no empty object in the output.
            if (this.ActiveWhen.IsDirty(highcharts))
            {
                h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts));
            }
            
            // Object != compares references here, so any assigned value that is not the null
            // default is written, even one that looks equal.
            if (this.Instrument != Instrument_DefaultValue)
            {
                h.Add("instrument", this.Instrument);
            }
            
            if (this.InstrumentString != InstrumentString_DefaultValue)
            {
                h["instrument"] = this.InstrumentString;
            }
            
            if (this.Mapping.IsDirty(highcharts))
            {
                h.Add("mapping", this.Mapping.ToHashtable(highcharts));
            }
            
            // MidiName's default is the empty string; a null MidiName differs from it and would be
            // written as null.
            if (this.MidiName != MidiName_DefaultValue)
            {
                h.Add("midiName", this.MidiName);
            }
            
            if (this.PointGrouping.IsDirty(highcharts))
            {
                h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
            }
            
            if (this.RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue)
            {
                h.Add("roundToMusicalNotes", this.RoundToMusicalNotes);
            }
            
            if (this.ShowPlayMarker != ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", this.ShowPlayMarker);
            }
            
            if (this.Type != Type_DefaultValue)
            {
                // Type is written like Algorithm, as the enum name with a lowered first letter.
                h.Add("type", highcharts.FirstCharacterToLower(this.Type.ToString()));
            }
            
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        // Custom fields go in last so they fill only keys that the named options
                        // left free.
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
            return this.ToHashtable(highcharts).Count > 0;
        }
        
    }
}
