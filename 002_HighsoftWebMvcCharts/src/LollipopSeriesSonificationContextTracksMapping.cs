/*
 * Collects the sound-mapping settings of a lollipop series sonification track into a cached
 * Hashtable for JSON output. Most members are nested objects. Each one is asked through IsDirty,
 * which builds and caches that child's table, so the next ToHashtable call returns the same
 * instance, and only children with entries get a key. Pitch and time can each be given in more
 * than one form, and those forms share one output key. The first non-empty build is kept in h and
 * returned unchanged afterwards, and ToJSON serializes only that cache.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class LollipopSeriesSonificationContextTracksMapping : BaseObject
    {
        /// <summary>
        /// Never cleared, so settings changed after the first non-empty build are not reflected.
        /// </summary>
        private Hashtable h = new Hashtable();

        public LollipopSeriesSonificationContextTracksMapping() {
            // Each nested default is a fresh instance with nothing set, so a new Mapping yields an
            // empty table and the parent track leaves out "mapping".
            this.Frequency = this.Frequency_DefaultValue = new LollipopSeriesSonificationContextTracksMappingFrequency();
            this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new LollipopSeriesSonificationContextTracksMappingGapBetweenNotes();
            this.Highpass = this.Highpass_DefaultValue = new LollipopSeriesSonificationContextTracksMappingHighpass();
            this.Lowpass = this.Lowpass_DefaultValue = new LollipopSeriesSonificationContextTracksMappingLowpass();
            this.NoteDuration = this.NoteDuration_DefaultValue = new LollipopSeriesSonificationContextTracksMappingNoteDuration();
            this.Pan = this.Pan_DefaultValue = new LollipopSeriesSonificationContextTracksMappingPan();
            this.Pitch = this.Pitch_DefaultValue = new LollipopSeriesSonificationContextTracksMappingPitch();
            // PitchString defaults to the four-letter text "null"; any other text, or a null
            // reference, counts as set.
            this.PitchString = this.PitchString_DefaultValue = "null";
            this.PitchNumber = this.PitchNumber_DefaultValue = null;
            this.PlayDelay = this.PlayDelay_DefaultValue = new LollipopSeriesSonificationContextTracksMappingPlayDelay();
            this.Time = this.Time_DefaultValue = "'x'";
            this.TimeNumber = this.TimeNumber_DefaultValue = null;
            this.Tremolo = this.Tremolo_DefaultValue = new LollipopSeriesSonificationContextTracksMappingTremolo();
            this.Volume = this.Volume_DefaultValue = new LollipopSeriesSonificationContextTracksMappingVolume();
            this.CustomFields = new Hashtable();
        }

        public LollipopSeriesSonificationContextTracksMappingFrequency Frequency { get; set; }
        private LollipopSeriesSonificationContextTracksMappingFrequency Frequency_DefaultValue { get; set; }
        public LollipopSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private LollipopSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        public LollipopSeriesSonificationContextTracksMappingHighpass Highpass { get; set; }
        private LollipopSeriesSonificationContextTracksMappingHighpass Highpass_DefaultValue { get; set; }
        public LollipopSeriesSonificationContextTracksMappingLowpass Lowpass { get; set; }
        private LollipopSeriesSonificationContextTracksMappingLowpass Lowpass_DefaultValue { get; set; }
        public LollipopSeriesSonificationContextTracksMappingNoteDuration NoteDuration { get; set; }
        private LollipopSeriesSonificationContextTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        public LollipopSeriesSonificationContextTracksMappingPan Pan { get; set; }
        private LollipopSeriesSonificationContextTracksMappingPan Pan_DefaultValue { get; set; }
        public LollipopSeriesSonificationContextTracksMappingPitch Pitch { get; set; }
        private LollipopSeriesSonificationContextTracksMappingPitch Pitch_DefaultValue { get; set; }
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }
        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }
        public LollipopSeriesSonificationContextTracksMappingPlayDelay PlayDelay { get; set; }
        private LollipopSeriesSonificationContextTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }
        public LollipopSeriesSonificationContextTracksMappingTremolo Tremolo { get; set; }
        private LollipopSeriesSonificationContextTracksMappingTremolo Tremolo_DefaultValue { get; set; }
        public LollipopSeriesSonificationContextTracksMappingVolume Volume { get; set; }
        private LollipopSeriesSonificationContextTracksMappingVolume Volume_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            //If hashtable is empty, perform normal processing
            if (h.Count > 0) {
                // An empty result is not cached, so with nothing set each call walks all the
                // children again.
                return h;
            }

            // Every child property must be non-null, as IsDirty is called on it without a check.
            if (Frequency.IsDirty(highcharts)) {
                h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            if (GapBetweenNotes.IsDirty(highcharts)) {
                h.Add("gapBetweenNotes", this.GapBetweenNotes.ToHashtable(highcharts));
            }
            if (Highpass.IsDirty(highcharts)) {
                h.Add("highpass", this.Highpass.ToHashtable(highcharts));
            }
            if (Lowpass.IsDirty(highcharts)) {
                h.Add("lowpass", this.Lowpass.ToHashtable(highcharts));
            }
            if (NoteDuration.IsDirty(highcharts)) {
                h.Add("noteDuration", this.NoteDuration.ToHashtable(highcharts));
            }
            if (Pan.IsDirty(highcharts)) {
                h.Add("pan", this.Pan.ToHashtable(highcharts));
            }
            // Pitch, PitchString and PitchNumber all write the "pitch" key; a later one replaces an
            // earlier one.
            if (Pitch.IsDirty(highcharts)) {
                // Only this first writer of "pitch" uses Add; the two later writers use the
                // indexer, so they replace the value instead of throwing on a duplicate key.
                // Example: Pitch with a custom field, PitchString = "y" and PitchNumber = 5 end as
                // "pitch": 5.
                h.Add("pitch", this.Pitch.ToHashtable(highcharts));
            }
            if (this.PitchString != PitchString_DefaultValue) {
                h["pitch"] = this.PitchString;
            }
            if (this.PitchNumber != PitchNumber_DefaultValue) {
                h["pitch"] = this.PitchNumber;
            }
            if (PlayDelay.IsDirty(highcharts)) {
                h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts));
            }
            // Time and TimeNumber share the "time" key; TimeNumber replaces Time. Time counts as
            // set unless it is exactly the text 'x' including the quotes.
            if (this.Time != Time_DefaultValue) {
                // Time set to null also differs from the default and writes a null "time" value.
                h.Add("time", this.Time);
            }
            if (this.TimeNumber != TimeNumber_DefaultValue) {
                // Example: Time = "y" and TimeNumber = 3 give "time": 3, and TimeNumber alone adds
                // the key through the indexer.
                h["time"] = this.TimeNumber;
            }
            if (Tremolo.IsDirty(highcharts)) {
                h.Add("tremolo", this.Tremolo.ToHashtable(highcharts));
            }
            if (Volume.IsDirty(highcharts)) {
                h.Add("volume", this.Volume.ToHashtable(highcharts));
            }
            // Runs after every built-in key, so a custom field named "pitch" or "volume" is kept
            // only when no built-in form wrote that key.
            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts) {
            // Returns an empty string, not "{}", when nothing has been built yet.
            if (h.Count > 0) { 
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts) {
            // Calling this fills the cache, so a parent's IsDirty call followed by ToHashtable
            // sees a single build.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
