/*
 * Builds the nested option map for the speech-synthesis default mappings of a column-pyramid
 * series' sonification, keeping only values that differ from their starting defaults. ToHashtable
 * asks each child option object IsDirty and, when it is, stores that child's own hashtable under
 * its JSON key. It then overlays the scalar pitch and time overrides and finally merges
 * CustomFields. The result is cached in the per-instance field h, which ToJSON and IsDirty also
 * read, so ToHashtable or IsDirty must run before ToJSON returns anything but an empty string.
 */
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    ///  Default mapping options for the speech synthesis. With this, one does not have to re-declare the mappings for each point.<br><br>Note that these can be overridden for each individual point using the `sonification.point.mapping` setting.
    /// </summary>
    public partial class PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMapping : BaseObject
    {
        /// <summary>
        /// Cache of the emitted options. Once it holds any entry, ToHashtable returns it unchanged,
        /// so property changes made after that point do not reach the output of this instance.
        /// </summary>
        System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Constructor
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMapping()
        {
            // Each child starts as the same instance as its _DefaultValue twin. ToHashtable does
            // not compare these references; it asks each child IsDirty, which is true only when
            // that child's own hashtable is non-empty.
            Frequency = Frequency_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingNoteDuration();
            Pan = Pan_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingPan();
            Pitch = Pitch_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingPitch();
            // The default is the four-letter text "null", not a C# null. ToHashtable compares by
            // string value, so assigning C# null counts as a change and writes a null "pitch"
            // entry.
            var strPitchString = "null";
            PitchString_DefaultValue = strPitchString;
            PitchString = strPitchString;
            double? doublePitchNumber = null;
            PitchNumber_DefaultValue = doublePitchNumber;
            PitchNumber = doublePitchNumber;
            PlayDelay = PlayDelay_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingPlayDelay();
            // The default text includes the single quotes, so setting Time to a plain x counts as
            // a change and is emitted.
            var strTime = "'x'";
            Time_DefaultValue = strTime;
            Time = strTime;
            // Reuses the local, which is still null, so TimeNumber and its default both start at
            // null.
            doublePitchNumber = null;
            TimeNumber_DefaultValue = doublePitchNumber;
            TimeNumber = doublePitchNumber;
            Tremolo = Tremolo_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingTremolo();
            Volume = Volume_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingVolume();
            CustomFields = new System.Collections.Hashtable();
        }

        [JsonProperty("frequency")]
        public PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingFrequency Frequency { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingFrequency Frequency_DefaultValue { get; set; }

        [JsonProperty("gapBetweenNotes")]
        public PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

        [JsonProperty("highpass")]
        public PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingHighpass Highpass { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingHighpass Highpass_DefaultValue { get; set; }

        [JsonProperty("lowpass")]
        public PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingLowpass Lowpass { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingLowpass Lowpass_DefaultValue { get; set; }

        [JsonProperty("noteDuration")]
        public PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }

        [JsonProperty("pan")]
        public PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingPan Pan { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingPan Pan_DefaultValue { get; set; }

        /// <remarks>
        /// Since 11.2.0
        /// </remarks>
        [JsonProperty("pitch")]
        public PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingPitch Pitch { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingPitch Pitch_DefaultValue { get; set; }

        /// <summary>
        /// PitchString and PitchNumber share the "pitch" key with the Pitch object, and ToHashtable
        /// keeps at most one of them under that key.
        /// </summary>
        [JsonProperty("pitch")]
        [System.ComponentModel.DefaultValue("null")]
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }

        [JsonProperty("pitch")]
        [System.ComponentModel.DefaultValue(null)]
        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }

        /// <summary>
        /// Play delay used when playing a point, in milliseconds. Used when series are played one after another.
        /// </summary>
        [JsonProperty("playDelay")]
        public PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }

        [JsonProperty("time")]
        [System.ComponentModel.DefaultValue("'x'")]
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }

        [JsonProperty("time")]
        [System.ComponentModel.DefaultValue(null)]
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }

        [JsonProperty("tremolo")]
        public PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingTremolo Tremolo { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingTremolo Tremolo_DefaultValue { get; set; }

        [JsonProperty("volume")]
        public PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingVolume Volume { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingVolume Volume_DefaultValue { get; set; }

        /// <summary>
        /// Extra key/value pairs written alongside the named options. With ReadData false, Json.NET
        /// does not fill this on deserialization.
        /// </summary>
        [JsonExtensionData(WriteData = true, ReadData = false)]
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// When the cache is empty, builds h in a fixed order. An empty result means nothing
        /// differs from the defaults, and the next call builds it again.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }
            // IsDirty has already built the child's hashtable, so the ToHashtable call that
            // follows returns that cached instance, and h stores a reference to it rather than a
            // copy.
            if (Frequency.IsDirty(highcharts)) {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            if (GapBetweenNotes.IsDirty(highcharts)) {
                h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts));
            }
            if (Highpass.IsDirty(highcharts)) {
                h.Add("highpass", Highpass.ToHashtable(highcharts));
            }
            if (Lowpass.IsDirty(highcharts)) {
                h.Add("lowpass", Lowpass.ToHashtable(highcharts));
            }
            if (NoteDuration.IsDirty(highcharts)) {
                h.Add("noteDuration", NoteDuration.ToHashtable(highcharts));
            }
            if (Pan.IsDirty(highcharts)) {
                h.Add("pan", Pan.ToHashtable(highcharts));
            }
            if (Pitch.IsDirty(highcharts)) {
                h.Add("pitch", Pitch.ToHashtable(highcharts));
            }
			// Uses indexer assignment instead of Add because "pitch" may already hold the Pitch
			// object's map. The order sets the precedence: PitchNumber, then PitchString, then
			// Pitch. Example: with Pitch.MapTo = "x" and PitchNumber = 2, the map is added first
			// and then replaced by 2, so the output is pitch: 2.
			if (PitchString != PitchString_DefaultValue) {
				h["pitch"] = PitchString;
			}
			if (PitchNumber != PitchNumber_DefaultValue) {
				h["pitch"] = PitchNumber;
			}
			if (PlayDelay.IsDirty(highcharts)) {
                h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }
			// No earlier step writes "time", so Add cannot collide here. The TimeNumber step uses
			// the indexer, so a set number replaces a changed Time string.
			if (Time != Time_DefaultValue) {
				h.Add("time", Time);
			}
			if (TimeNumber != TimeNumber_DefaultValue) {
				h["time"] = TimeNumber;
			}
			if (Tremolo.IsDirty(highcharts)) {
                h.Add("tremolo", Tremolo.ToHashtable(highcharts));
            }
            if (Volume.IsDirty(highcharts)) {
                h.Add("volume", Volume.ToHashtable(highcharts));
            }
            // Custom keys are merged last and skipped when a named option already wrote the same
            // key. For example, CustomFields["pan"] is dropped if Pan is dirty.
            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key,CustomFields[key]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Serializes only the cached h and never builds it. Before any ToHashtable or IsDirty
        /// call, or when nothing differs from the defaults, the result is an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Goes through ToHashtable, so checking dirtiness also fills the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
