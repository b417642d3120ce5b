/*
 * Collects how data values map to sound parameters for one context track into a Hashtable. Nested
 * parameter objects are nested in the table only when their own IsDirty reports content, while
 * scalar options are compared with their constructor defaults. Pitch and time each accept either
 * an object or string and a number, written to one shared key. Custom fields are added last, and
 * the finished table is cached in h, so ToJSON yields content only after ToHashtable or IsDirty
 * has run.
 */
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class NetworkgraphSeriesSonificationContextTracksMapping : BaseObject
    {
        public NetworkgraphSeriesSonificationContextTracksMapping()
        {
            // Every nested object starts as a new instance with empty CustomFields, so none is
            // dirty until something is set on it. These properties must stay non-null, because
            // ToHashtable calls IsDirty on them without a check.
            Frequency = Frequency_DefaultValue = new NetworkgraphSeriesSonificationContextTracksMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new NetworkgraphSeriesSonificationContextTracksMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new NetworkgraphSeriesSonificationContextTracksMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new NetworkgraphSeriesSonificationContextTracksMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new NetworkgraphSeriesSonificationContextTracksMappingNoteDuration();
            Pan = Pan_DefaultValue = new NetworkgraphSeriesSonificationContextTracksMappingPan();
            Pitch = Pitch_DefaultValue = new NetworkgraphSeriesSonificationContextTracksMappingPitch();
            // PitchString defaults to the literal four-letter string "null", not a null reference.
            // Any other value, including an actual null, counts as a change.
            PitchString = PitchString_DefaultValue = "null";
            PitchNumber = PitchNumber_DefaultValue = null;
            PlayDelay = PlayDelay_DefaultValue = new NetworkgraphSeriesSonificationContextTracksMappingPlayDelay();
            // The default includes the single quotes, so assigning the unquoted x differs from it
            // and is emitted.
            Time = Time_DefaultValue = "'x'";
            TimeNumber = TimeNumber_DefaultValue = null;
            Tremolo = Tremolo_DefaultValue = new NetworkgraphSeriesSonificationContextTracksMappingTremolo();
            Volume = Volume_DefaultValue = new NetworkgraphSeriesSonificationContextTracksMappingVolume();

            CustomFields = new Hashtable();
        }

        public NetworkgraphSeriesSonificationContextTracksMappingFrequency Frequency { get; set; }
        private NetworkgraphSeriesSonificationContextTracksMappingFrequency Frequency_DefaultValue { get; set; }

        public NetworkgraphSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private NetworkgraphSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

        public NetworkgraphSeriesSonificationContextTracksMappingHighpass Highpass { get; set; }
        private NetworkgraphSeriesSonificationContextTracksMappingHighpass Highpass_DefaultValue { get; set; }

        public NetworkgraphSeriesSonificationContextTracksMappingLowpass Lowpass { get; set; }
        private NetworkgraphSeriesSonificationContextTracksMappingLowpass Lowpass_DefaultValue { get; set; }

        public NetworkgraphSeriesSonificationContextTracksMappingNoteDuration NoteDuration { get; set; }
        private NetworkgraphSeriesSonificationContextTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }

        public NetworkgraphSeriesSonificationContextTracksMappingPan Pan { get; set; }
        private NetworkgraphSeriesSonificationContextTracksMappingPan Pan_DefaultValue { get; set; }

        public NetworkgraphSeriesSonificationContextTracksMappingPitch Pitch { get; set; }
        private NetworkgraphSeriesSonificationContextTracksMappingPitch Pitch_DefaultValue { get; set; }

        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }

        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }

        public NetworkgraphSeriesSonificationContextTracksMappingPlayDelay PlayDelay { get; set; }
        private NetworkgraphSeriesSonificationContextTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }

        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }

        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }

        public NetworkgraphSeriesSonificationContextTracksMappingTremolo Tremolo { get; set; }
        private NetworkgraphSeriesSonificationContextTracksMappingTremolo Tremolo_DefaultValue { get; set; }

        public NetworkgraphSeriesSonificationContextTracksMappingVolume Volume { get; set; }
        private NetworkgraphSeriesSonificationContextTracksMappingVolume Volume_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Cache filled by the first build that finds anything to emit. The same instance is
        /// returned afterwards.
        /// </summary>
        private readonly Hashtable h = new Hashtable();

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // When h is non-empty, the earlier result comes back unchanged. When h is empty, every
            // nested IsDirty check runs again.
            if (h.Count > 0) {
                return h;
            }

            // IsDirty already makes the child build and cache its table, so the ToHashtable that
            // follows returns that same instance. The parent nests the child's own table object,
            // not a copy.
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

            // Pitch, PitchString and PitchNumber all write the "pitch" key; a later one replaces an
            // earlier one.
            if (Pitch.IsDirty(highcharts)) {
                h.Add("pitch", Pitch.ToHashtable(highcharts));
            }

            // The indexer is needed because "pitch" may already hold the Pitch table, and Add
            // would throw on the duplicate key.
            if (PitchString != PitchString_DefaultValue) {
                h["pitch"] = PitchString;
            }

            // Example: if only PitchNumber is set to 60, the two steps above add nothing, and this
            // indexer creates "pitch" with 60.0.
            if (PitchNumber != PitchNumber_DefaultValue) {
                h["pitch"] = PitchNumber;
            }

            // Add is used from here on because no earlier step writes "playDelay", "tremolo" or
            // "volume".
            if (PlayDelay.IsDirty(highcharts)) {
                h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }

            // Time and TimeNumber share the "time" key. If both differ from their defaults,
            // TimeNumber replaces Time.
            if (Time != Time_DefaultValue) {
                // Add cannot collide here, because this is the first step that writes "time".
                h.Add("time", Time);
            }

            if (TimeNumber != TimeNumber_DefaultValue) {
                // Besides replacing Time, the indexer creates the key when Time was left at its
                // default. For example, TimeNumber = 2 alone gives "time": 2.0.
                h["time"] = TimeNumber;
            }

            if (Tremolo.IsDirty(highcharts)) {
                h.Add("tremolo", Tremolo.ToHashtable(highcharts));
            }

            if (Volume.IsDirty(highcharts)) {
                h.Add("volume", Volume.ToHashtable(highcharts));
            }

            // Custom keys already taken are skipped. A custom "pitch" is therefore lost whenever
            // any pitch property wrote that key.
            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // This serializes only the cached table and does not build it, so it returns an empty
            // string until ToHashtable or IsDirty has filled h.
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Calling this also fills the cache as a side effect, which the parent relies on when
            // it nests this table.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
