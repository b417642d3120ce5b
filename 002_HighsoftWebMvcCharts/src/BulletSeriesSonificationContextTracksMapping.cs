/*
 * Builds the options object for one sonification track mapping as a Hashtable that holds only what
 * differs from its defaults. ToHashtable visits ten nested option objects and four scalar values
 * in a fixed order. A nested object is included when its own IsDirty reports content, a scalar
 * when it differs from the value the constructor gave it, and CustomFields then fill any keys
 * still free. The result is cached in h, and IsDirty and ToJSON both work from that cache.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class BulletSeriesSonificationContextTracksMapping : BaseObject
    {
        /// <summary>
        /// Cache of the emitted entries, filled by ToHashtable and read by ToJSON; nothing here
        /// clears it, so once it holds an entry the output is fixed.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Each property and its _DefaultValue twin get the same instance or value, which is how
        /// ToHashtable tells an untouched property from one that was set.
        /// </summary>
        public BulletSeriesSonificationContextTracksMapping()
        {
            this.Frequency = this.Frequency_DefaultValue = new Highsoft.Web.Mvc.Charts.BulletSeriesSonificationContextTracksMappingFrequency();
            this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new Highsoft.Web.Mvc.Charts.BulletSeriesSonificationContextTracksMappingGapBetweenNotes();
            this.Highpass = this.Highpass_DefaultValue = new Highsoft.Web.Mvc.Charts.BulletSeriesSonificationContextTracksMappingHighpass();
            this.Lowpass = this.Lowpass_DefaultValue = new Highsoft.Web.Mvc.Charts.BulletSeriesSonificationContextTracksMappingLowpass();
            this.NoteDuration = this.NoteDuration_DefaultValue = new Highsoft.Web.Mvc.Charts.BulletSeriesSonificationContextTracksMappingNoteDuration();
            this.Pan = this.Pan_DefaultValue = new Highsoft.Web.Mvc.Charts.BulletSeriesSonificationContextTracksMappingPan();
            this.Pitch = this.Pitch_DefaultValue = new Highsoft.Web.Mvc.Charts.BulletSeriesSonificationContextTracksMappingPitch();
            // PitchString defaults to the four-letter text "null", not a null reference; assigning
            // a real null counts as a change and stores a null value under "pitch".
            this.PitchString = this.PitchString_DefaultValue = "null";
            // PitchNumber starts as null, so any assigned number, 0 included, is emitted and
            // replaces whatever Pitch or PitchString put under "pitch".
            this.PitchNumber = this.PitchNumber_DefaultValue = null;
            this.PlayDelay = this.PlayDelay_DefaultValue = new Highsoft.Web.Mvc.Charts.BulletSeriesSonificationContextTracksMappingPlayDelay();
            // The default text includes the single quotes, so setting Time to x without quotes
            // differs from it and is emitted.
            this.Time = this.Time_DefaultValue = "'x'";
            this.TimeNumber = this.TimeNumber_DefaultValue = null;
            this.Tremolo = this.Tremolo_DefaultValue = new Highsoft.Web.Mvc.Charts.BulletSeriesSonificationContextTracksMappingTremolo();
            this.Volume = this.Volume_DefaultValue = new Highsoft.Web.Mvc.Charts.BulletSeriesSonificationContextTracksMappingVolume();
            this.CustomFields = new Hashtable();
        }

        public BulletSeriesSonificationContextTracksMappingFrequency Frequency { get; set; }
        private BulletSeriesSonificationContextTracksMappingFrequency Frequency_DefaultValue { get; set; }
        public BulletSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private BulletSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        public BulletSeriesSonificationContextTracksMappingHighpass Highpass { get; set; }
        private BulletSeriesSonificationContextTracksMappingHighpass Highpass_DefaultValue { get; set; }
        public BulletSeriesSonificationContextTracksMappingLowpass Lowpass { get; set; }
        private BulletSeriesSonificationContextTracksMappingLowpass Lowpass_DefaultValue { get; set; }
        public BulletSeriesSonificationContextTracksMappingNoteDuration NoteDuration { get; set; }
        private BulletSeriesSonificationContextTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        public BulletSeriesSonificationContextTracksMappingPan Pan { get; set; }
        private BulletSeriesSonificationContextTracksMappingPan Pan_DefaultValue { get; set; }
        public BulletSeriesSonificationContextTracksMappingPitch Pitch { get; set; }
        private BulletSeriesSonificationContextTracksMappingPitch Pitch_DefaultValue { get; set; }
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }
        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }
        public BulletSeriesSonificationContextTracksMappingPlayDelay PlayDelay { get; set; }
        private BulletSeriesSonificationContextTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }
        public BulletSeriesSonificationContextTracksMappingTremolo Tremolo { get; set; }
        private BulletSeriesSonificationContextTracksMappingTremolo Tremolo_DefaultValue { get; set; }
        public BulletSeriesSonificationContextTracksMappingVolume Volume { get; set; }
        private BulletSeriesSonificationContextTracksMappingVolume Volume_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {

            // If an earlier call stored any entry, the cached table is returned as is and later
            // property changes are ignored; an empty cache is rebuilt on every call.
            if (this.h.Count > 0) {
                return this.h;
            }

            // IsDirty fills the child's own cache, so the ToHashtable call that follows returns
            // that same table object, which is nested here by reference.
            if (this.Frequency.IsDirty(highcharts)) { this.h.Add("frequency", this.Frequency.ToHashtable(highcharts)); }
            if (this.GapBetweenNotes.IsDirty(highcharts)) { this.h.Add("gapBetweenNotes", this.GapBetweenNotes.ToHashtable(highcharts)); }
            if (this.Highpass.IsDirty(highcharts)) { this.h.Add("highpass", this.Highpass.ToHashtable(highcharts)); }
            if (this.Lowpass.IsDirty(highcharts)) { this.h.Add("lowpass", this.Lowpass.ToHashtable(highcharts)); }
            if (this.NoteDuration.IsDirty(highcharts)) { this.h.Add("noteDuration", this.NoteDuration.ToHashtable(highcharts)); }
            if (this.Pan.IsDirty(highcharts)) { this.h.Add("pan", this.Pan.ToHashtable(highcharts)); }
            if (this.Pitch.IsDirty(highcharts)) { this.h.Add("pitch", this.Pitch.ToHashtable(highcharts)); }
            // PitchString, PitchNumber and the Pitch object all use the key "pitch"; a later form
            // replaces an earlier one.
            if (this.PitchString != this.PitchString_DefaultValue) { h["pitch"] = this.PitchString; }
            if (this.PitchNumber != this.PitchNumber_DefaultValue) { h["pitch"] = this.PitchNumber; }
            if (this.PlayDelay.IsDirty(highcharts)) { this.h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts)); }
            // Time and TimeNumber share the key "time"; as with pitch, TimeNumber replaces Time.
            if (this.Time != this.Time_DefaultValue) { h.Add("time", this.Time); }
            // Time can use Add because nothing earlier writes "time"; TimeNumber must use the
            // indexer, since Add on an existing key throws. Example: Time left at its default and
            // TimeNumber 5 gives "time": 5.
            if (this.TimeNumber != this.TimeNumber_DefaultValue) { h["time"] = this.TimeNumber; }
            if (this.Tremolo.IsDirty(highcharts)) { this.h.Add("tremolo", this.Tremolo.ToHashtable(highcharts)); }
            if (this.Volume.IsDirty(highcharts)) { this.h.Add("volume", this.Volume.ToHashtable(highcharts)); }

            // CustomFields must not be null, because Count is read unconditionally. A custom key
            // that is already present, such as "pan" from a dirty Pan, is skipped, so named
            // options win.
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key)) { this.h.Add(key, this.CustomFields[key]); }
                }
            }

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts) {

            // Serializes only the cache and never builds it, so it returns an empty string until
            // ToHashtable or IsDirty has stored an entry.
            if (this.h.Count > 0) {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        /// <summary>
        /// Reports whether anything will be emitted; as a side effect it fills the cache and fixes
        /// the output for later calls.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) {
            return this.ToHashtable(highcharts).Count > 0;
        }

    }
}
