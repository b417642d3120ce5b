using System;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The instrument for a track.
    ///
    /// `midi` is only supported for server-side rendering
    /// `midi` also only supports pure sine wave instrument for now.
    ///
    /// For -sonification these instruments are loaded from the folder
    /// specified in [options.path](../options/#path).
    ///
    /// `synth` and `sine` are always available.
    ///
    /// **Mapping**
    ///
    /// A variable name we want to map to a property of the instrument.
    /// For example volume.
    ///
    /// _or_
    ///
    /// An object of multiple instruments we want to map to a single
    /// property.
    ///
    /// propName as the key and then the variable name as a string.
    /// For example:
    /// ```
    /// {
    /// vibrato: 'tremolo',
    /// lowpass: 'filterFreq',
    /// highpass: 'highFilterFreq'
    /// }
    /// ```
    ///
    /// _or_
    ///
    /// An array of objects or object of objects. This lets you load
    /// multiple sounds/midi-files at once, and decide/switch which ones
    /// to use during playback.
    ///
    /// For example:
    ///
    /// ```
    /// {
    /// instruments: {
    /// highShimmer: {
    /// file: '/path/to/highShimmer.mp3',
    /// playCondition: {
    /// prop: 'y', min: 5000
    /// }
    /// },
    /// midTinkles: {
    /// file: '/path/to/midTinkles.mp3',
    /// playCondition: {
    /// prop: 'y', min: 1000, max: 4999
    /// }
    /// }
    /// }
    /// }
    /// ```
    ///
    /// **Mapping properties to instruments**
    ///
    /// After the variablename has been decided and the instrument file
    /// is loaded, we need to describe how we want the mapping to be
    /// done.
    ///
    /// The basic example is to do a basic map of variable to property:
    ///
    /// ```
    /// mapping: {
    /// volume: 0.6,
    /// pitch: 'y',
    /// playDelay: 'x',
    /// time: 'x'
    /// }
    /// ```
    ///
    /// See [PlotSonifyTrackMapping](/options/series/sonification/tracks) for
    /// more configuration options for each property.
    /// </summary>
    public class PlotOptionsScatterSonificationTracks : BaseObject
    {
        /// <summary>
        /// The cached output. It is fixed after the first non-empty build, including the nested
        /// tables of child objects.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsScatterSonificationTracks()
        {
			// The child objects act as defaults. Each appears only if its own IsDirty is true, and
			// replacing a child with null makes ToHashtable throw.
			this.ActiveWhen = ActiveWhen_DefaultValue = new PlotOptionsScatterSonificationTracksActiveWhen();
			// Instrument and InstrumentString both write the "instrument" key. Because the default
			// of InstrumentString is the text "null", setting InstrumentString to null counts as a
			// change.
			this.Instrument = Instrument_DefaultValue = null;
			// The literal text "null" is the default, not a null reference. Any other value,
			// including null, is emitted.
			this.InstrumentString = InstrumentString_DefaultValue = "null";
			this.Mapping = Mapping_DefaultValue = new PlotOptionsScatterSonificationTracksMapping();
			// An empty MidiName is the default and is omitted. Setting it to null is treated as a
			// change.
			this.MidiName = MidiName_DefaultValue = "";
			this.PointGrouping = PointGrouping_DefaultValue = new PlotOptionsScatterSonificationTracksPointGrouping();
			this.RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
			this.ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
			// Type is emitted with its first letter lowered, for example Instrument becomes
			// "instrument".
			this.Type = Type_DefaultValue = PlotOptionsScatterSonificationTracksType.Instrument;
			CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Define when a track should be played.
        /// </summary>
        public PlotOptionsScatterSonificationTracksActiveWhen ActiveWhen { get; set; }
			private PlotOptionsScatterSonificationTracksActiveWhen ActiveWhen_DefaultValue { get; set; }
        /// <summary>
        /// Instrument is an untyped value passed to the serializer as is. It is compared by
        /// reference against null.
        /// </summary>
        public object Instrument { get; set; }
			private object Instrument_DefaultValue { get; set; }
        public string InstrumentString { get; set; }
			private string InstrumentString_DefaultValue { get; set; }
        /// <summary>
        /// The value axis mappings/actions of the track.
        /// </summary>
        public PlotOptionsScatterSonificationTracksMapping Mapping { get; set; }
			private PlotOptionsScatterSonificationTracksMapping Mapping_DefaultValue { get; set; }
        /// <summary>
        /// _sonify exclusive_
        /// The file URL to the MIDI file to sonify. MIDI file must be located in
        /// the same folder as specified in [options.path](../options/#path).
        ///
        /// _If using multiple MIDI-tracks, they should (for now) only use the
        /// same single pure sine track each_
        /// </summary>
        public string MidiName { get; set; }
			private string MidiName_DefaultValue { get; set; }
        /// <summary>
        /// Configuration for point grouping for a track. If undefined, this
        /// configuration will get inherited from the chart-level
        /// `sonification.pointGrouping` configuration.
        /// </summary>
        public PlotOptionsScatterSonificationTracksPointGrouping PointGrouping { get; set; }
			private PlotOptionsScatterSonificationTracksPointGrouping PointGrouping_DefaultValue { get; set; }
        /// <summary>
        /// _sonify exclusive for now_
        ///
        /// Whether or not to map `y` values to exact musical notes,
        /// or allow for glissando type transitions between values.
        /// </summary>
        public bool? RoundToMusicalNotes { get; set; }
			private bool? RoundToMusicalNotes_DefaultValue { get; set; }
        /// <summary>
        /// Whether or not to show play markers while sonifying this track.
        /// </summary>
        public bool? ShowPlayMarker { get; set; }
			private bool? ShowPlayMarker_DefaultValue { get; set; }
        /// <summary>
        /// Can be either `"instrument"` or `"midi"`.
        /// </summary>
        public PlotOptionsScatterSonificationTracksType Type { get; set; }
			private PlotOptionsScatterSonificationTracksType Type_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty table is returned without rebuilding, so later changes to the children
            // are not seen.
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // ActiveWhen
            if (ActiveWhen.IsDirty(highcharts)) {
                this.h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }
			// Instrument
            if (Instrument != Instrument_DefaultValue) {
                this.h.Add("instrument", Instrument);
            }
			// InstrumentString
            if (InstrumentString != InstrumentString_DefaultValue) {
                this.h["instrument"] = InstrumentString;
            }
			// Mapping
            if (Mapping.IsDirty(highcharts)) {
                this.h.Add("mapping", Mapping.ToHashtable(highcharts));
            }
			// MidiName
            if (MidiName != MidiName_DefaultValue) {
                this.h.Add("midiName", MidiName);
            }
			// PointGrouping
            if (PointGrouping.IsDirty(highcharts)) {
                this.h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }
			// RoundToMusicalNotes
            if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue) {
                this.h.Add("roundToMusicalNotes", RoundToMusicalNotes);
            }
			// ShowPlayMarker
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue) {
                this.h.Add("showPlayMarker", ShowPlayMarker);
            }
			// Type
            if (Type != Type_DefaultValue) {
                this.h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }
			// Custom keys are added last and never replace "instrument" or any other named key.
			if (CustomFields.Count > 0)
    		{
        		foreach (var key in CustomFields.Keys)
            	{
                	if (!this.h.ContainsKey(key))
                	{
						this.h.Add(key, CustomFields[key]);
                	}
            	}
    		}
			
			return this.h;
        }

        /// <summary>
        /// Returns an empty string until ToHashtable has built a non-empty table.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // The parent relies on this call to decide whether to nest the track. It builds the
            // table as a side effect.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
