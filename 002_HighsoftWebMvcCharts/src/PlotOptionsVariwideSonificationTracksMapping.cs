using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Overrides for mapping options of the whole track. These settings, and
    /// especially, pitch, can be overridden by the point options as well.
    ///
    /// Pitch is defined by the point mapping to the right `y` axis, but rounded
    /// to musical notes.
    /// </summary>
    public class PlotOptionsVariwideSonificationTracksMapping : BaseObject
    {
        /// <summary>
        /// Cache of the emitted mapping. It is returned unchanged once filled.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Default constructor.
        /// </summary>
        public PlotOptionsVariwideSonificationTracksMapping()
        {
            this.Frequency = this.Frequency_DefaultValue = new PlotOptionsVariwideSonificationTracksMappingFrequency();
            this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new PlotOptionsVariwideSonificationTracksMappingGapBetweenNotes();
            this.Highpass = this.Highpass_DefaultValue = new PlotOptionsVariwideSonificationTracksMappingHighpass();
            this.Lowpass = this.Lowpass_DefaultValue = new PlotOptionsVariwideSonificationTracksMappingLowpass();
            this.NoteDuration = this.NoteDuration_DefaultValue = new PlotOptionsVariwideSonificationTracksMappingNoteDuration();
            this.Pan = this.Pan_DefaultValue = new PlotOptionsVariwideSonificationTracksMappingPan();
            this.Pitch = this.Pitch_DefaultValue = new PlotOptionsVariwideSonificationTracksMappingPitch();
            // The default for PitchString is the text "null". The default for PitchNumber is a
            // null reference.
            this.PitchString = this.PitchString_DefaultValue = "null";
            this.PitchNumber = this.PitchNumber_DefaultValue = null;
            this.PlayDelay = this.PlayDelay_DefaultValue = new PlotOptionsVariwideSonificationTracksMappingPlayDelay();
            // The default for Time is the quoted text 'x', including the single quotes. Any other
            // string, including x without quotes, is emitted.
            this.Time = this.Time_DefaultValue = "'x'";
            this.TimeNumber = this.TimeNumber_DefaultValue = null;
            this.Tremolo = this.Tremolo_DefaultValue = new PlotOptionsVariwideSonificationTracksMappingTremolo();
            this.Volume = this.Volume_DefaultValue = new PlotOptionsVariwideSonificationTracksMappingVolume();

            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// Frequency is defined by the Y axis placement by default. Octaves are
        /// rounded to musical notes by default.
        /// </summary>
        public PlotOptionsVariwideSonificationTracksMappingFrequency Frequency { get; set; }
        private PlotOptionsVariwideSonificationTracksMappingFrequency Frequency_DefaultValue { get; set; }
        /// <summary>
        /// The gap in milliseconds between the notes.
        ///
        /// **Note:** Should not be used together with `noteDuration` since that
        /// would override the gap.
        /// </summary>
        public PlotOptionsVariwideSonificationTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private PlotOptionsVariwideSonificationTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        /// <summary>
        /// The highpass frequency is a number between 10 and 20,000 Hz.
        /// </summary>
        public PlotOptionsVariwideSonificationTracksMappingHighpass Highpass { get; set; }
        private PlotOptionsVariwideSonificationTracksMappingHighpass Highpass_DefaultValue { get; set; }
        /// <summary>
        /// The lowpass frequency is a number between 10 and 20,000 Hz.
        /// </summary>
        public PlotOptionsVariwideSonificationTracksMappingLowpass Lowpass { get; set; }
        private PlotOptionsVariwideSonificationTracksMappingLowpass Lowpass_DefaultValue { get; set; }
        /// <summary>
        /// How long each note is played.
        /// </summary>
        public PlotOptionsVariwideSonificationTracksMappingNoteDuration NoteDuration { get; set; }
        private PlotOptionsVariwideSonificationTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        /// <summary>
        /// Pan is defined by the X axis placement by default. The pan range is
        /// between left (-1) and right (1), but is by default limited to -0.8 and 0.8
        /// to prevent the sound from coming completely from one side.
        /// </summary>
        public PlotOptionsVariwideSonificationTracksMappingPan Pan { get; set; }
        private PlotOptionsVariwideSonificationTracksMappingPan Pan_DefaultValue { get; set; }
        /// <summary>
        /// Pitch mapping of the track. By default, pitch follows the `y` value
        /// of the point.
        /// </summary>
        public PlotOptionsVariwideSonificationTracksMappingPitch Pitch { get; set; }
        private PlotOptionsVariwideSonificationTracksMappingPitch Pitch_DefaultValue { get; set; }
        /// <summary>
        /// PitchString and PitchNumber are alternative ways to give "pitch" beside the Pitch
        /// object. All three write the same key; a later form replaces an earlier one.
        /// </summary>
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }
        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }
        /// <summary>
        /// How much the playing of each note is delayed.
        /// </summary>
        public PlotOptionsVariwideSonificationTracksMappingPlayDelay PlayDelay { get; set; }
        private PlotOptionsVariwideSonificationTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        /// <summary>
        /// Time and TimeNumber both write "time". If both differ from their defaults, TimeNumber
        /// replaces Time.
        /// </summary>
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }
        /// <summary>
        /// Tremolo is a repetitive toggle of volume to and from mute.
        /// </summary>
        public PlotOptionsVariwideSonificationTracksMappingTremolo Tremolo { get; set; }
        private PlotOptionsVariwideSonificationTracksMappingTremolo Tremolo_DefaultValue { get; set; }
        /// <summary>
        /// Volume is a number between 0.1 and 10.
        /// </summary>
        public PlotOptionsVariwideSonificationTracksMappingVolume Volume { get; set; }
        private PlotOptionsVariwideSonificationTracksMappingVolume Volume_DefaultValue { get; set; }
        /// <summary>
        /// A hashtable object for adding custom settings.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Nested mappings are added only when they hold entries. The flat pitch and time values
        /// are compared with their defaults by value for strings and nullable doubles.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }
            if (Frequency.IsDirty(highcharts)) h.Add("frequency", Frequency.ToHashtable(highcharts));
            if (GapBetweenNotes.IsDirty(highcharts)) h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts));
            if (Highpass.IsDirty(highcharts)) h.Add("highpass", Highpass.ToHashtable(highcharts));
            if (Lowpass.IsDirty(highcharts)) h.Add("lowpass", Lowpass.ToHashtable(highcharts));
            if (NoteDuration.IsDirty(highcharts)) h.Add("noteDuration", NoteDuration.ToHashtable(highcharts));
            if (Pan.IsDirty(highcharts)) h.Add("pan", Pan.ToHashtable(highcharts));
            if (Pitch.IsDirty(highcharts)) h.Add("pitch", Pitch.ToHashtable(highcharts));
            if (PitchString != PitchString_DefaultValue) h["pitch"] = PitchString;
            if (PitchNumber != PitchNumber_DefaultValue) h["pitch"] = PitchNumber;
            if (PlayDelay.IsDirty(highcharts)) h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            if (Time != Time_DefaultValue) h.Add("time", Time);
            if (TimeNumber != TimeNumber_DefaultValue) h["time"] = TimeNumber;
            if (Tremolo.IsDirty(highcharts)) h.Add("tremolo", Tremolo.ToHashtable(highcharts));
            if (Volume.IsDirty(highcharts)) h.Add("volume", Volume.ToHashtable(highcharts));
            
            // Custom fields fill only keys the typed options left unused.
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
        /// Returns the cached table as JSON, or an empty string when ToHashtable has not yet
        /// produced entries.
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
        /// The Mapping object counts as changed exactly when some nested or flat option, or a
        /// custom field, produced an entry.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
