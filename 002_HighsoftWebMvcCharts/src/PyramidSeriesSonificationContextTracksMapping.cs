using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <p>Mapping of data to musical attribute of the instrument track. Also supports defining UI controls for altering instrument parameters.</p>
    /// </summary>
    public class PyramidSeriesSonificationContextTracksMapping: BaseObject
    {
        /// <summary>
        /// Cache of the collected options. Once it holds any entry, ToHashtable returns it as is,
        /// so later property changes are not collected again.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>Initializes a new instance of the <see cref="PyramidSeriesSonificationContextTracksMapping" /> class.</summary>
        public PyramidSeriesSonificationContextTracksMapping()
        {
            // Each nested option starts as the same instance as its default. It is written out
            // only when its own IsDirty reports content, not when the reference changes, so
            // assigning a fresh, unchanged instance still emits nothing.
            this.Frequency = this.Frequency_DefaultValue = new PyramidSeriesSonificationContextTracksMappingFrequency();
            this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new PyramidSeriesSonificationContextTracksMappingGapBetweenNotes();
            this.Highpass = this.Highpass_DefaultValue = new PyramidSeriesSonificationContextTracksMappingHighpass();
            this.Lowpass = this.Lowpass_DefaultValue = new PyramidSeriesSonificationContextTracksMappingLowpass();
            this.NoteDuration = this.NoteDuration_DefaultValue = new PyramidSeriesSonificationContextTracksMappingNoteDuration();
            this.Pan = this.Pan_DefaultValue = new PyramidSeriesSonificationContextTracksMappingPan();
            this.Pitch = this.Pitch_DefaultValue = new PyramidSeriesSonificationContextTracksMappingPitch();
            // PitchString, PitchNumber and Pitch all write to the "pitch" key. They are alternative
            // forms of one option; PitchNumber replaces PitchString, which replaces Pitch.
            this.PitchString = this.PitchString_DefaultValue = "null";
            this.PitchNumber = this.PitchNumber_DefaultValue = null;
            this.PlayDelay = this.PlayDelay_DefaultValue = new PyramidSeriesSonificationContextTracksMappingPlayDelay();
            // Time and TimeNumber both write to the "time" key. Like the pitch forms, TimeNumber,
            // written later, replaces Time.
            this.Time = this.Time_DefaultValue = "'x'";
            this.TimeNumber = this.TimeNumber_DefaultValue = null;
            this.Tremolo = this.Tremolo_DefaultValue = new PyramidSeriesSonificationContextTracksMappingTremolo();
            this.Volume = this.Volume_DefaultValue = new PyramidSeriesSonificationContextTracksMappingVolume();
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// <p>Frequency (Hz) to play the note at.</p>
        /// </summary>
        /// <value>The frequency.</value>
        public PyramidSeriesSonificationContextTracksMappingFrequency Frequency { get; set; }
        private PyramidSeriesSonificationContextTracksMappingFrequency Frequency_DefaultValue { get; set; }

        /// <summary>
        /// <p>Time in milliseconds between the start of each note.</p>
        /// </summary>
        /// <value>The gap between notes.</value>
        public PyramidSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private PyramidSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

        /// <summary>
        /// <p>Highpass filter applied to each note.</p>
        /// </summary>
        /// <value>The highpass.</value>
        public PyramidSeriesSonificationContextTracksMappingHighpass Highpass { get; set; }
        private PyramidSeriesSonificationContextTracksMappingHighpass Highpass_DefaultValue { get; set; }

        /// <summary>
        /// <p>Lowpass filter applied to each note.</p>
        /// </summary>
        /// <value>The lowpass.</value>
        public PyramidSeriesSonificationContextTracksMappingLowpass Lowpass { get; set; }
        private PyramidSeriesSonificationContextTracksMappingLowpass Lowpass_DefaultValue { get; set; }

        /// <summary>
        /// <p>Duration in milliseconds that the note plays.</p>
        /// </summary>
        /// <value>The note duration.</value>
        public PyramidSeriesSonificationContextTracksMappingNoteDuration NoteDuration { get; set; }
        private PyramidSeriesSonificationContextTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }

        /// <summary>
        /// <p>Panning applied to each note.</p>
        /// </summary>
        /// <value>The pan.</value>
        public PyramidSeriesSonificationContextTracksMappingPan Pan { get; set; }
        private PyramidSeriesSonificationContextTracksMappingPan Pan_DefaultValue { get; set; }

        /// <summary>
        /// <p>Pitch definition in the scale of notes within an octave. It may either be a fine-grained note in the CNN Helmholtz notation in the specified range, or a pitch defined as a percentage of the instruments range.</p>
        /// </summary>
        /// <value>The pitch.</value>
        public PyramidSeriesSonificationContextTracksMappingPitch Pitch { get; set; }
        private PyramidSeriesSonificationContextTracksMappingPitch Pitch_DefaultValue { get; set; }

        /// <summary>
        /// <p>A static pitch as a note, for use when an axis is not given a pitch. See [pitch axis docs](https://www.highcharts.com/docs/accessibility/sonification/pitch-axis) for a full list of units.</p>
        /// </summary>
        /// <value>The pitch string.</value>
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }

        /// <summary>
        /// <p>A static pitch as a frequency, for use when an axis is not given a pitch. See [pitch axis docs](https://www.highcharts.com/docs/accessibility/sonification/pitch-axis) for a full list of units.</p>
        /// </summary>
        /// <value>The pitch number.</value>
        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }

        /// <summary>
        /// <p>Delays the start of playing the note.</p>
        /// </summary>
        /// <value>The play delay.</value>
        public PyramidSeriesSonificationContextTracksMappingPlayDelay PlayDelay { get; set; }
        private PyramidSeriesSonificationContextTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }


        /// <summary>
        /// <p>Map a data prop to play notes along a timeline in the sonifications. Defaults to &quot;x&quot; on most series types (since this is date/time in Highcharts).</p>
        /// </summary>
        /// <value>The time.</value>
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }

        /// <summary>
        /// <p>A static position offset in milliseconds, for use when an axis is not given a time. See [time axis docs](https://www.highcharts.com/docs/accessibility/sonification/time-axis) for a full list of units.</p>
        /// </summary>
        /// <value>The time number.</value>
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }

        /// <summary>
        /// <p>Tremolo applied to each note.</p>
        /// </summary>
        /// <value>The tremolo.</value>
        public PyramidSeriesSonificationContextTracksMappingTremolo Tremolo { get; set; }
        private PyramidSeriesSonificationContextTracksMappingTremolo Tremolo_DefaultValue { get; set; }

        /// <summary>
        /// <p>Volume of the note.</p>
        /// </summary>
        /// <value>The volume.</value>
        public PyramidSeriesSonificationContextTracksMappingVolume Volume { get; set; }
        private PyramidSeriesSonificationContextTracksMappingVolume Volume_DefaultValue { get; set; }

        /// <summary>
        /// <p>x Specifies CustomFields.</p>
        /// </summary>
        public System.Collections.Hashtable CustomFields
        {
            get;
            set;
        }

        /// <summary>
        /// Collects only the options that differ from their defaults, keyed by their JSON names,
        /// then adds custom fields. An untouched instance yields an empty table.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returns the cached table as soon as it holds anything. An empty result is rebuilt on
            // every call, because Count stays 0.
            if(this.h.Count > 0) {
                return this.h;
            }
            
            // Nested objects are compared by content through IsDirty rather than by reference, so
            // only configured sub-options reach the output.
            if(this.Frequency.IsDirty(highcharts)) {
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            if(this.GapBetweenNotes.IsDirty(highcharts)) {
                this.h.Add("gapBetweenNotes", this.GapBetweenNotes.ToHashtable(highcharts));
            }
            if(this.Highpass.IsDirty(highcharts)) {
                this.h.Add("highpass", this.Highpass.ToHashtable(highcharts));
            }
            if(this.Lowpass.IsDirty(highcharts)) {
                this.h.Add("lowpass", this.Lowpass.ToHashtable(highcharts));
            }
            if(this.NoteDuration.IsDirty(highcharts)) {
                this.h.Add("noteDuration", this.NoteDuration.ToHashtable(highcharts));
            }
            if(this.Pan.IsDirty(highcharts)) {
                this.h.Add("pan", this.Pan.ToHashtable(highcharts));
            }
            if(this.Pitch.IsDirty(highcharts)) {
                this.h.Add("pitch", this.Pitch.ToHashtable(highcharts));
            }
        			// String and nullable comparisons here are by value. PitchString differs as
        			// soon as it is given any text other than the default text.
        			if(this.PitchString != this.PitchString_DefaultValue) {
                this.h["pitch"] = this.PitchString;
            }
            // A nullable double is emitted once it is given any value. Setting it back to null
            // matches the default and emits nothing.
            if(this.PitchNumber != this.PitchNumber_DefaultValue) {
                this.h["pitch"] = this.PitchNumber;
            }
            if(this.PlayDelay.IsDirty(highcharts)) {
                this.h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts));
            }
        			if(this.Time != this.Time_DefaultValue) {
                this.h.Add("time", this.Time);
            }
            if(this.TimeNumber != this.TimeNumber_DefaultValue) {
                this.h["time"] = this.TimeNumber;
            }
            if(this.Tremolo.IsDirty(highcharts)) {
                this.h.Add("tremolo", this.Tremolo.ToHashtable(highcharts));
            }
            if(this.Volume.IsDirty(highcharts)) {
                this.h.Add("volume", this.Volume.ToHashtable(highcharts));
            }
            // Custom fields are added last, and a key already set by a named option is skipped. A
            // named option therefore wins over a custom field of the same name, for example
            // "time".
            if(this.CustomFields.Count > 0) {
                foreach(var field in this.CustomFields.Keys) {
                    if(!this.h.ContainsKey(field)) {
                        this.h.Add(field, this.CustomFields[field]);
                    }
                }
            }
            return this.h;
        }

        /// <summary>
        /// Serializes only the cached table and does not build it. Unless ToHashtable or IsDirty
        /// has run first and found something, the result is an empty string rather than "{}".
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Building the table is how dirtiness is decided, so this call also fills the cache that
        /// ToJSON reads.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
