using System.Collections;
using System.Linq;
using System.Runtime.Serialization.Json;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Maps data values to audio parameters for a track. Nested objects are emitted only if they
    /// hold something, and scalar variants only if they differ from their defaults.
    /// </summary>
    public class PolygonSeriesSonificationContextTracksMapping : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PolygonSeriesSonificationContextTracksMapping()
        {
            this.Frequency = this.Frequency_DefaultValue = new PolygonSeriesSonificationContextTracksMappingFrequency();
            this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new PolygonSeriesSonificationContextTracksMappingGapBetweenNotes();
            this.Highpass = this.Highpass_DefaultValue = new PolygonSeriesSonificationContextTracksMappingHighpass();
            this.Lowpass = this.Lowpass_DefaultValue = new PolygonSeriesSonificationContextTracksMappingLowpass();
            this.NoteDuration = this.NoteDuration_DefaultValue = new PolygonSeriesSonificationContextTracksMappingNoteDuration();
            this.Pan = this.Pan_DefaultValue = new PolygonSeriesSonificationContextTracksMappingPan();
            this.Pitch = this.Pitch_DefaultValue = new PolygonSeriesSonificationContextTracksMappingPitch();
            // The default is the text "null". Assigning a real null string therefore counts as a
            // change.
            this.PitchString = this.PitchString_DefaultValue = "null";
            this.PitchNumber = this.PitchNumber_DefaultValue = null;
            this.PlayDelay = this.PlayDelay_DefaultValue = new PolygonSeriesSonificationContextTracksMappingPlayDelay();
            // The default is 'x' including quotes, so plain x is treated as changed.
            this.Time = this.Time_DefaultValue = "'x'";
            this.TimeNumber = this.TimeNumber_DefaultValue = null;
            this.Tremolo = this.Tremolo_DefaultValue = new PolygonSeriesSonificationContextTracksMappingTremolo();
            this.Volume = this.Volume_DefaultValue = new PolygonSeriesSonificationContextTracksMappingVolume();

            /* Custom Fields */
            this.CustomFields = new Hashtable();
        }

        [JsonProperty("frequency")]
        public PolygonSeriesSonificationContextTracksMappingFrequency Frequency { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private PolygonSeriesSonificationContextTracksMappingFrequency Frequency_DefaultValue { get; set; }

        [JsonProperty("gapBetweenNotes")]
        public PolygonSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private PolygonSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

        [JsonProperty("highpass")]
        public PolygonSeriesSonificationContextTracksMappingHighpass Highpass { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private PolygonSeriesSonificationContextTracksMappingHighpass Highpass_DefaultValue { get; set; }

        [JsonProperty("lowpass")]
        public PolygonSeriesSonificationContextTracksMappingLowpass Lowpass { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private PolygonSeriesSonificationContextTracksMappingLowpass Lowpass_DefaultValue { get; set; }

        [JsonProperty("noteDuration")]
        public PolygonSeriesSonificationContextTracksMappingNoteDuration NoteDuration { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private PolygonSeriesSonificationContextTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }

        [JsonProperty("pan")]
        public PolygonSeriesSonificationContextTracksMappingPan Pan { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private PolygonSeriesSonificationContextTracksMappingPan Pan_DefaultValue { get; set; }

        /// <summary>
        /// Define a mapping from a data value related to pitch, to the audio pitch
        /// (tone frequency). This can be a value from the data, or a fixed value. In
        /// the simple case of having just one pitch across the whole track, it can
        /// also be set to `{ "value": 200 }` for a fixed pitch as integer, or a
        /// string value to allow for value mapping.
        /// </summary>
        [JsonProperty("pitch")]
        public PolygonSeriesSonificationContextTracksMappingPitch Pitch { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private PolygonSeriesSonificationContextTracksMappingPitch Pitch_DefaultValue { get; set; }

        /// <summary>
        /// Define a mapping from a data value related to pitch, to the audio pitch
        /// (tone frequency). This can be a value from the data, or a fixed value. In
        /// the simple case of having just one pitch across the whole track, it can
        /// also be set to `{ "value": 200 }` for a fixed pitch as integer, or a
        /// string value to allow for value mapping.
        /// </summary>
        [JsonProperty("pitch")]
        public string PitchString { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private string PitchString_DefaultValue { get; set; }

        /// <summary>
        /// Define a mapping from a data value related to pitch, to the audio pitch
        /// (tone frequency). This can be a value from the data, or a fixed value. In
        /// the simple case of having just one pitch across the whole track, it can
        /// also be set to `{ "value": 200 }` for a fixed pitch as integer, or a
        /// string value to allow for value mapping.
        /// </summary>
        [JsonProperty("pitch")]
        public double? PitchNumber { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private double? PitchNumber_DefaultValue { get; set; }

        [JsonProperty("playDelay")]
        public PolygonSeriesSonificationContextTracksMappingPlayDelay PlayDelay { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private PolygonSeriesSonificationContextTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }

        /// <summary>
        /// Define a mapping from a data value related to time, to the time of the
        /// tone to play. This can be a value from the data, or a fixed value. In the
        /// simple case of having just one pitch across the whole track, it can also
        /// be set to `{ "value": 200 }`.
        /// </summary>
        [JsonProperty("time")]
        public string Time { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private string Time_DefaultValue { get; set; }

        /// <summary>
        /// Define a mapping from a data value related to time, to the time of the
        /// tone to play. This can be a value from the data, or a fixed value. In the
        /// simple case of having just one pitch across the whole track, it can also
        /// be set to `{ "value": 200 }`.
        /// </summary>
        [JsonProperty("time")]
        public double? TimeNumber { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private double? TimeNumber_DefaultValue { get; set; }

        [JsonProperty("tremolo")]
        public PolygonSeriesSonificationContextTracksMappingTremolo Tremolo { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private PolygonSeriesSonificationContextTracksMappingTremolo Tremolo_DefaultValue { get; set; }

        [JsonProperty("volume")]
        public PolygonSeriesSonificationContextTracksMappingVolume Volume { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private PolygonSeriesSonificationContextTracksMappingVolume Volume_DefaultValue { get; set; }

        /// <summary>Custom fields in PolygonSeriesSonificationContextTracksMapping.</summary>
        [JsonExtensionData]
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // Each nested object's IsDirty also caches that object's own table, so edits made to
            // it after this point do not show up.
            if (this.Frequency.IsDirty(highcharts))
            {
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }

            if (this.GapBetweenNotes.IsDirty(highcharts))
            {
                this.h.Add("gapBetweenNotes", this.GapBetweenNotes.ToHashtable(highcharts));
            }

            if (this.Highpass.IsDirty(highcharts))
            {
                this.h.Add("highpass", this.Highpass.ToHashtable(highcharts));
            }

            if (this.Lowpass.IsDirty(highcharts))
            {
                this.h.Add("lowpass", this.Lowpass.ToHashtable(highcharts));
            }

            if (this.NoteDuration.IsDirty(highcharts))
            {
                this.h.Add("noteDuration", this.NoteDuration.ToHashtable(highcharts));
            }

            if (this.Pan.IsDirty(highcharts))
            {
                this.h.Add("pan", this.Pan.ToHashtable(highcharts));
            }

            // Pitch, PitchString and PitchNumber all write the key "pitch"; a later form replaces
            // an earlier one. The same holds for a dirty Pitch object together with either scalar.
            if (this.Pitch.IsDirty(highcharts))
            {
                this.h.Add("pitch", this.Pitch.ToHashtable(highcharts));
            }

            if (this.PitchString != this.PitchString_DefaultValue)
            {
                this.h["pitch"] = this.PitchString;
            }

            if (this.PitchNumber != this.PitchNumber_DefaultValue)
            {
                this.h["pitch"] = this.PitchNumber;
            }

            if (this.PlayDelay.IsDirty(highcharts))
            {
                this.h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts));
            }

            // Time and TimeNumber share the key "time". If both are changed, TimeNumber replaces
            // Time.
            if (this.Time != this.Time_DefaultValue)
            {
                this.h.Add("time", this.Time);
            }

            if (this.TimeNumber != this.TimeNumber_DefaultValue)
            {
                this.h["time"] = this.TimeNumber;
            }

            if (this.Tremolo.IsDirty(highcharts))
            {
                this.h.Add("tremolo", this.Tremolo.ToHashtable(highcharts));
            }

            if (this.Volume.IsDirty(highcharts))
            {
                this.h.Add("volume", this.Volume.ToHashtable(highcharts));
            }
            /* Custom Fields */
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // A custom field named like a set typed option, for example "pitch", is
                    // skipped.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            /* Custom Fields */

            return this.h;
        }

        /// <summary>
        /// Empty string unless ToHashtable has already filled h.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            return this.h.Count > 0 ? JsonConvert.SerializeObject(this.h) : "";
        }

        /// <summary>
        /// Triggers and caches the build as a side effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
