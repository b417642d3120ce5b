using System;
using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// A sonification track is a collection of timed audible events, typically
    /// musical notes (instruments), but can also be percussive
    /// or vocals.
    /// </summary>
    public class PlotOptionsVariwideSonificationTracks : BaseObject
    {
        /// <summary>
        /// Cache of the emitted options. Once it holds any entry, ToHashtable returns it unchanged,
        /// so property edits made after the first call are not reflected.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Default constructor.
        /// </summary>
        public PlotOptionsVariwideSonificationTracks()
        {
            // Each property starts equal to its private default. ToHashtable emits only the
            // properties that differ from that default, so an untouched track emits nothing.
            this.ActiveWhen = this.ActiveWhen_DefaultValue = new PlotOptionsVariwideSonificationTracksActiveWhen();
            this.Instrument = this.Instrument_DefaultValue = null;
            // The default is the four-letter text "null", not a null reference. Assigning a null
            // reference therefore counts as a change and is emitted.
            this.InstrumentString = this.InstrumentString_DefaultValue = "null";
            this.Mapping = this.Mapping_DefaultValue = new PlotOptionsVariwideSonificationTracksMapping();
            this.MidiName = this.MidiName_DefaultValue = "";
            this.PointGrouping = this.PointGrouping_DefaultValue = new PlotOptionsVariwideSonificationTracksPointGrouping();
            this.RoundToMusicalNotes = this.RoundToMusicalNotes_DefaultValue = true;
            this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = true;
            // Type is emitted only when it differs from Instrument.
            this.Type = this.Type_DefaultValue = PlotOptionsVariwideSonificationTracksType.Instrument;

            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// Options for mapping a track to chart-based conditions, like
        /// a series extreme and its underlying data.
        /// </summary>
        public PlotOptionsVariwideSonificationTracksActiveWhen ActiveWhen { get; set; }
        private PlotOptionsVariwideSonificationTracksActiveWhen ActiveWhen_DefaultValue { get; set; }
        /// <summary>
        /// The instrument used to play the track.
        /// </summary>
        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }
        /// <summary>
        /// The name of the instrument used in the audio module, if selected.
        /// </summary>
        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }
        /// <summary>
        /// Overrides for mapping options of the whole track. These settings, and
        /// especially, pitch, can be overridden by the point options as well.
        ///
        /// Pitch is defined by the point mapping to the right `y` axis, but rounded
        /// to musical notes.
        /// </summary>
        public PlotOptionsVariwideSonificationTracksMapping Mapping { get; set; }
        private PlotOptionsVariwideSonificationTracksMapping Mapping_DefaultValue { get; set; }
        /// <summary>
        /// The name of the track when it is exported to MIDI.
        /// </summary>
        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }
        /// <summary>
        /// If neither timeInterval or totalDuration option is set, the timeline is
        /// grouped by the grouping options.
        /// </summary>
        public PlotOptionsVariwideSonificationTracksPointGrouping PointGrouping { get; set; }
        private PlotOptionsVariwideSonificationTracksPointGrouping PointGrouping_DefaultValue { get; set; }
        /// <summary>
        /// Whether the mapped pitch is rounded to the nearest musical note.
        /// </summary>
        public bool? RoundToMusicalNotes { get; set; }
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }
        /// <summary>
        /// Indicate whether to indicate a play marker in the chart for the track.
        /// </summary>
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }
        /// <summary>
        /// The type of the track.
        /// </summary>
        public PlotOptionsVariwideSonificationTracksType Type { get; set; }
        private PlotOptionsVariwideSonificationTracksType Type_DefaultValue { get; set; }
        /// <summary>
        /// A hashtable object for adding custom settings.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Builds the table of non-default options for JSON output. A nested option object is added
        /// only when its own IsDirty reports entries. Instrument and InstrumentString both write
        /// the "instrument" key; InstrumentString replaces Instrument if both are set.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A filled cache short-circuits the call. An empty result is rebuilt on every call
            // because Count stays 0.
            if (h.Count > 0) {
                return h;
            }
            if (ActiveWhen.IsDirty(highcharts)) h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            if (Instrument != Instrument_DefaultValue) h.Add("instrument", Instrument);
            if (InstrumentString != InstrumentString_DefaultValue) h["instrument"] = InstrumentString;
            if (Mapping.IsDirty(highcharts)) h.Add("mapping", Mapping.ToHashtable(highcharts));
            if (MidiName != MidiName_DefaultValue) h.Add("midiName", MidiName);
            if (PointGrouping.IsDirty(highcharts)) h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue) h.Add("roundToMusicalNotes", RoundToMusicalNotes);
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue) h.Add("showPlayMarker", ShowPlayMarker);
            // The enum name is sent with its first letter lowered, for example Instrument becomes
            // "instrument".
            if (Type != Type_DefaultValue) h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            
            // A custom field is skipped when a property already produced the same key, so typed
            // properties take precedence over custom fields.
            if (this.CustomFields.Count > 0) {
				foreach (object k in this.CustomFields.Keys) {
					if (!this.h.ContainsKey(k)) {
						this.h.Add(k, this.CustomFields[k]);
					}
				}
			}
            
            return h;
        }
        /// <summary>
        /// Serializes only what an earlier ToHashtable call cached. Until then, or when nothing
        /// differs from its default, the result is an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }
        /// <summary>
        /// Calling this fills the cache as a side effect, so it fixes the output at the moment of
        /// the first check.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
