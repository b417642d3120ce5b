/*
 * Collects the mapping options of a sonification context track: nested option objects plus string
 * and number alternatives for pitch and time. ToHashtable adds each nested object only when its
 * IsDirty reports content. It then lets PitchString, PitchNumber and TimeNumber replace the pitch
 * and time entries, and finally merges custom keys. The table is cached in h and shared with
 * ToJSON and IsDirty, so the parent's IsDirty call builds it and its following ToHashtable call
 * reuses it.
 */
using System.Collections;
using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsLollipopSonificationContextTracksMapping : BaseObject
    {
        /// <summary>
        /// Cache of the last non-empty build; while it has entries, ToHashtable returns it without
        /// reading the properties again.
        /// </summary>
        Hashtable h = new Hashtable();

        /// <summary>
        /// Each property shares its starting value with a private _DefaultValue twin. Nested
        /// objects start as fresh empty instances, so they contribute only once something inside
        /// them or their CustomFields is set.
        /// </summary>
        public PlotOptionsLollipopSonificationContextTracksMapping()
        {
            this.Frequency = Frequency_DefaultValue = new PlotOptionsLollipopSonificationContextTracksMappingFrequency();
            this.GapBetweenNotes = GapBetweenNotes_DefaultValue = new PlotOptionsLollipopSonificationContextTracksMappingGapBetweenNotes();
            this.Highpass = Highpass_DefaultValue = new PlotOptionsLollipopSonificationContextTracksMappingHighpass();
            this.Lowpass = Lowpass_DefaultValue = new PlotOptionsLollipopSonificationContextTracksMappingLowpass();
            this.NoteDuration = NoteDuration_DefaultValue = new PlotOptionsLollipopSonificationContextTracksMappingNoteDuration();
            this.Pan = Pan_DefaultValue = new PlotOptionsLollipopSonificationContextTracksMappingPan();
            this.Pitch = Pitch_DefaultValue = new PlotOptionsLollipopSonificationContextTracksMappingPitch();
            // PitchString starts as the text "null" and Time as "'x'" with quotes, so the
            // comparisons below treat exactly those strings as unchanged.
            this.PitchString = PitchString_DefaultValue = "null";
            this.PitchNumber = PitchNumber_DefaultValue = (double?)null;
            this.PlayDelay = PlayDelay_DefaultValue = new PlotOptionsLollipopSonificationContextTracksMappingPlayDelay();
            this.Time = Time_DefaultValue = "'x'";
            this.TimeNumber = TimeNumber_DefaultValue = (double?)null;
            this.Tremolo = Tremolo_DefaultValue = new PlotOptionsLollipopSonificationContextTracksMappingTremolo();
            this.Volume = Volume_DefaultValue = new PlotOptionsLollipopSonificationContextTracksMappingVolume();
            this.CustomFields = new Hashtable();
        }

        public PlotOptionsLollipopSonificationContextTracksMappingFrequency Frequency { get; set; }
        private PlotOptionsLollipopSonificationContextTracksMappingFrequency Frequency_DefaultValue { get; set; }
        public PlotOptionsLollipopSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private PlotOptionsLollipopSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        public PlotOptionsLollipopSonificationContextTracksMappingHighpass Highpass { get; set; }
        private PlotOptionsLollipopSonificationContextTracksMappingHighpass Highpass_DefaultValue { get; set; }
        public PlotOptionsLollipopSonificationContextTracksMappingLowpass Lowpass { get; set; }
        private PlotOptionsLollipopSonificationContextTracksMappingLowpass Lowpass_DefaultValue { get; set; }
        public PlotOptionsLollipopSonificationContextTracksMappingNoteDuration NoteDuration { get; set; }
        private PlotOptionsLollipopSonificationContextTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        public PlotOptionsLollipopSonificationContextTracksMappingPan Pan { get; set; }
        private PlotOptionsLollipopSonificationContextTracksMappingPan Pan_DefaultValue { get; set; }
        public PlotOptionsLollipopSonificationContextTracksMappingPitch Pitch { get; set; }
        private PlotOptionsLollipopSonificationContextTracksMappingPitch Pitch_DefaultValue { get; set; }
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }
        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }
        public PlotOptionsLollipopSonificationContextTracksMappingPlayDelay PlayDelay { get; set; }
        private PlotOptionsLollipopSonificationContextTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }
        public PlotOptionsLollipopSonificationContextTracksMappingTremolo Tremolo { get; set; }
        private PlotOptionsLollipopSonificationContextTracksMappingTremolo Tremolo_DefaultValue { get; set; }
        public PlotOptionsLollipopSonificationContextTracksMappingVolume Volume { get; set; }
        private PlotOptionsLollipopSonificationContextTracksMappingVolume Volume_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Keys are written in a fixed order, and that order decides which alternative wins for
        /// pitch and for time.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Each nested IsDirty fills the child's cache, so the ToHashtable call beside it
            // returns that same table; a null nested property would throw here.
            if (this.Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            if (this.GapBetweenNotes.IsDirty(highcharts))
            {
                h.Add("gapBetweenNotes", this.GapBetweenNotes.ToHashtable(highcharts));
            }
            if (this.Highpass.IsDirty(highcharts))
            {
                h.Add("highpass", this.Highpass.ToHashtable(highcharts));
            }
            if (this.Lowpass.IsDirty(highcharts))
            {
                h.Add("lowpass", this.Lowpass.ToHashtable(highcharts));
            }
            if (this.NoteDuration.IsDirty(highcharts))
            {
                h.Add("noteDuration", this.NoteDuration.ToHashtable(highcharts));
            }
            if (this.Pan.IsDirty(highcharts))
            {
                h.Add("pan", this.Pan.ToHashtable(highcharts));
            }
            if (this.Pitch.IsDirty(highcharts))
            {
                h.Add("pitch", this.Pitch.ToHashtable(highcharts));
            }
            // Pitch is resolved by last writer: the nested object is added first, PitchString
            // replaces it, and PitchNumber replaces both. For example, a dirty Pitch object with
            // PitchString "abc" and PitchNumber 60 ends as pitch: 60.
            if (this.PitchString != PitchString_DefaultValue)
            {
                // The indexer is needed because Add would throw when the nested pitch entry
                // already exists.
                h["pitch"] = this.PitchString;
            }
            if (this.PitchNumber != this.PitchNumber_DefaultValue)
            {
                h["pitch"] = this.PitchNumber;
            }
            if (this.PlayDelay.IsDirty(highcharts))
            {
                h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts));
            }
            // Time is the first writer of the time key, so Add is safe here; TimeNumber then
            // overwrites it through the indexer, so a set number beats a changed string.
            if (this.Time != Time_DefaultValue)
            {
                h.Add("time", this.Time);
            }
            // Any number, including 0, differs from the null default and becomes the time entry.
            if (this.TimeNumber != this.TimeNumber_DefaultValue)
            {
                h["time"] = this.TimeNumber;
            }
            if (this.Tremolo.IsDirty(highcharts))
            {
                h.Add("tremolo", this.Tremolo.ToHashtable(highcharts));
            }
            if (this.Volume.IsDirty(highcharts))
            {
                h.Add("volume", this.Volume.ToHashtable(highcharts));
            }

            // Custom keys only fill gaps; a custom pitch or time key is ignored whenever the typed
            // options produced one.
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                        h.Add(key, CustomFields[key]);
                }
            }

            return h;
        }

        /// <summary>
        /// Returns an empty string unless the cache was filled by an earlier ToHashtable or IsDirty
        /// call.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// True when the build produced any entry, whether from a dirty nested object, a changed
        /// value or a custom field.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
