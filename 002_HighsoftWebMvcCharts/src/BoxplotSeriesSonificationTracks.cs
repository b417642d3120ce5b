using System;
using System.Collections;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Rules for translating data into notes for each track.
    /// </summary>
    public class BoxplotSeriesSonificationTracks : BaseObject
    {
        /// <summary>
        /// Cache of the key/value table; once it holds any entry, ToHashtable returns it unchanged,
        /// so later property edits on this instance are not reflected.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// Each option gets its starting value and a matching private default; only options that
        /// differ from their default are written out.
        /// </summary>
        public BoxplotSeriesSonificationTracks()
        {
            {
                // Nested options share one instance with their default, so change is detected
                // through their own IsDirty rather than by comparing references.
                ActiveWhen = new BoxplotSeriesSonificationTracksActiveWhen();
                ActiveWhen_DefaultValue = ActiveWhen;
            }
            {
                Instrument = null;
                Instrument_DefaultValue = null;
            }
            {
                // The default is the four-letter text "null", not a null reference; setting
                // InstrumentString to null therefore counts as a change and is written out.
                string local ="null";
                InstrumentString = local;
                InstrumentString_DefaultValue = local;
            }
            {
                Mapping = new BoxplotSeriesSonificationTracksMapping();
                Mapping_DefaultValue = Mapping;
            }
            {
                var local = "";
                MidiName = local;
                MidiName_DefaultValue = local;
            }
            {
                PointGrouping = new BoxplotSeriesSonificationTracksPointGrouping();
                PointGrouping_DefaultValue = PointGrouping;
            }
            {
                bool? local =true;
                RoundToMusicalNotes = local;
                RoundToMusicalNotes_DefaultValue = local;
            }
            {
                bool? local =true;
                ShowPlayMarker = local;
                ShowPlayMarker_DefaultValue = local;
            }
            {
                // Type starts at the enum's zero value, which is treated as unset and never
                // written.
                BoxplotSeriesSonificationTracksType local = default(BoxplotSeriesSonificationTracksType);
                Type = local;
                Type_DefaultValue = default(BoxplotSeriesSonificationTracksType);
            }
            CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// Prop and operator for when the sonification track should play.
        /// </summary>
        public BoxplotSeriesSonificationTracksActiveWhen ActiveWhen { get; set; }
        private BoxplotSeriesSonificationTracksActiveWhen ActiveWhen_DefaultValue { get; set; }
        
        /// <summary>
        /// Instrument name (MIDI) or index (GM1 only) to use for playback.
        /// </summary>
        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }
        
        /// <summary>
        /// Instrument name (MIDI) or index (GM1 only) to use for playback.
        /// </summary>
        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }
        
        public BoxplotSeriesSonificationTracksMapping Mapping { get; set; }
        private BoxplotSeriesSonificationTracksMapping Mapping_DefaultValue { get; set; }
        
        /// <summary>
        /// Name of the MIDI instrument to use.
        /// </summary>
        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }
        
        /// <summary>
        /// Data grouping for the sonification track.
        /// </summary>
        public BoxplotSeriesSonificationTracksPointGrouping PointGrouping { get; set; }
        private BoxplotSeriesSonificationTracksPointGrouping PointGrouping_DefaultValue { get; set; }
        
        public bool? RoundToMusicalNotes { get; set; }
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }
        
        /// <summary>
        /// Show / hide the play marker.
        /// </summary>
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }
        
        /// <summary>
        /// Track type.
        /// </summary>
        public BoxplotSeriesSonificationTracksType Type { get; set; }
        private BoxplotSeriesSonificationTracksType Type_DefaultValue { get; set; }
        
        /// <summary>
        /// You may use this boundary to apply custom fields
        /// directly with Newtonsoft JSON serializer. 
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// This method constructs a Hashtable that
        /// represents the Highcharts object structure.
        /// </summary>
        /// <param name="highcharts">
        /// The Highcharts C# wrapper, necessary for internal configuration
        /// to properly render. 
        /// </param>
        /// <returns>
        /// A Hashtable with properties as keys.
        /// </returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A filled cache is returned as is; an empty result is rebuilt on every call, so an
            // instance with nothing set stays cheap to re-check.
            if (h.Count > 0) {
                return h;
            }
            
            if (ActiveWhen.IsDirty(highcharts)) {
            h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }
            
            // Object comparison here is by reference, so a boxed number equal in value to null's
            // default is still written whenever Instrument is non-null.
            if (Instrument != Instrument_DefaultValue) {
            h.Add("instrument", Instrument);
            }
            
            // Instrument and InstrumentString both write the key "instrument"; if both differ from
            // their defaults, InstrumentString replaces Instrument.
            if (InstrumentString != InstrumentString_DefaultValue) {
            h["instrument"] = InstrumentString;
            }
            
            if (Mapping.IsDirty(highcharts)) {
            h.Add("mapping", Mapping.ToHashtable(highcharts));
            }
            
            if (MidiName != MidiName_DefaultValue) {
            h.Add("midiName", MidiName);
            }
            
            if (PointGrouping.IsDirty(highcharts)) {
            h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }
            
            if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue) {
            h.Add("roundToMusicalNotes", RoundToMusicalNotes);
            }
            
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue) {
            h.Add("showPlayMarker", ShowPlayMarker);
            }
            
            if (Type != Type_DefaultValue) {
            // The enum name is sent with a lower-case first letter, matching the camel-case option
            // names used for the other keys.
            h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }
            
            // Custom fields never replace a key already written from a typed property; only new
            // keys are added.
            if (CustomFields.Count > 0) {
                foreach (object key in CustomFields.Keys) {   
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            
            return h;
        }

        /// <summary>
        /// This method constructs a JSON string based on ToHashtable()
        /// which is later parsed and rendered in on the browser.
        /// </summary>
        /// <param name="highcharts">
        /// The Highcharts C# wrapper, necessary for internal configuration
        /// to properly render. 
        /// </param>
        /// <returns>
        /// A string that represents a JSON object
        /// </returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string unless ToHashtable has already filled the cache; it does not
            // build the table itself.
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// This method decides whether the Object is dirty or not.
        /// </summary>
        /// <param name="highcharts">
        /// The Highcharts C# wrapper, necessary for internal configuration
        /// to properly render. 
        /// </param>
        /// <returns>
        /// A boolean that decides whether the Object is dirty or not.
        /// </returns>
        internal override bool IsDirty(Highcharts highcharts) {
            // Dirty means at least one option or custom field would be written; calling this fills
            // the cache as a side effect.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
