/*
 * Builds the nested options for how data maps to sound, from child option objects plus plain
 * string and number alternatives for pitch and time. ToHashtable calls IsDirty on each child,
 * which builds that child's table. It then stores the child table under its key, so a child with
 * nothing set leaves no key at all. Results stay in the shared table h, which ToJSON serializes
 * only after ToHashtable or IsDirty has filled it.
 */
using System.Collections;
    
namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    public class SplineSeriesSonificationContextTracksMapping: BaseObject
    {
        /// <summary>
        /// Cached result table, shared by ToHashtable, ToJSON and IsDirty.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        public SplineSeriesSonificationContextTracksMapping()
        {
            // Each child property and its default point to the same new instance. ToHashtable
            // never compares the pair and relies on the child's own IsDirty, so swapping in a
            // fresh instance has the same effect as leaving the child alone.
            Frequency = Frequency_DefaultValue =
                new SplineSeriesSonificationContextTracksMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue =
                new SplineSeriesSonificationContextTracksMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue =
                new SplineSeriesSonificationContextTracksMappingHighpass();
            Lowpass = Lowpass_DefaultValue =
                new SplineSeriesSonificationContextTracksMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue =
                new SplineSeriesSonificationContextTracksMappingNoteDuration();
            Pan = Pan_DefaultValue =
                new SplineSeriesSonificationContextTracksMappingPan();
            Pitch = Pitch_DefaultValue =
                new SplineSeriesSonificationContextTracksMappingPitch();
            string tmpPitchString;
            
            // PitchString and Time start as fixed strings. Strings compare by value, so they are
            // written only when they hold a different text.
            tmpPitchString = "null";
            PitchString_DefaultValue = tmpPitchString;
            PitchString = tmpPitchString;
            double? tmpPitchNumber;
            
            // The number alternatives default to null, so any assigned number, including 0, is
            // written.
            tmpPitchNumber = null;
            PitchNumber_DefaultValue = tmpPitchNumber;
            PitchNumber = tmpPitchNumber;
            PlayDelay = PlayDelay_DefaultValue =
                new SplineSeriesSonificationContextTracksMappingPlayDelay();
            string tmpTime;
            
            tmpTime = "'x'";
            Time_DefaultValue = tmpTime;
            Time = tmpTime;
            double? tmpTimeNumber;
            
            tmpTimeNumber = null;
            TimeNumber_DefaultValue = tmpTimeNumber;
            TimeNumber = tmpTimeNumber;
            Tremolo = Tremolo_DefaultValue =
                new SplineSeriesSonificationContextTracksMappingTremolo();
            Volume = Volume_DefaultValue =
                new SplineSeriesSonificationContextTracksMappingVolume();
            
            CustomFields = new Hashtable();
        }
        
        public SplineSeriesSonificationContextTracksMappingFrequency Frequency { get; set; }
        private SplineSeriesSonificationContextTracksMappingFrequency Frequency_DefaultValue {
            get; set; }
        public SplineSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private SplineSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue {
            get; set; }
        public SplineSeriesSonificationContextTracksMappingHighpass Highpass { get; set; }
        private SplineSeriesSonificationContextTracksMappingHighpass Highpass_DefaultValue {
            get; set; }
        public SplineSeriesSonificationContextTracksMappingLowpass Lowpass { get; set; }
        private SplineSeriesSonificationContextTracksMappingLowpass Lowpass_DefaultValue {
            get; set; }
        public SplineSeriesSonificationContextTracksMappingNoteDuration NoteDuration { get; set; }
        private SplineSeriesSonificationContextTracksMappingNoteDuration NoteDuration_DefaultValue {
            get; set; }
        public SplineSeriesSonificationContextTracksMappingPan Pan { get; set; }
        private SplineSeriesSonificationContextTracksMappingPan Pan_DefaultValue {
            get; set; }
        public SplineSeriesSonificationContextTracksMappingPitch Pitch { get; set; }
        private SplineSeriesSonificationContextTracksMappingPitch Pitch_DefaultValue {
            get; set; }
        public string PitchString { get; set; }
        private string PitchString_DefaultValue {
            get; set; }
        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue {
            get; set; }
        public SplineSeriesSonificationContextTracksMappingPlayDelay PlayDelay { get; set; }
        private SplineSeriesSonificationContextTracksMappingPlayDelay PlayDelay_DefaultValue {
            get; set; }
        public string Time { get; set; }
        private string Time_DefaultValue {
            get; set; }
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue {
            get; set; }
        public SplineSeriesSonificationContextTracksMappingTremolo Tremolo { get; set; }
        private SplineSeriesSonificationContextTracksMappingTremolo Tremolo_DefaultValue {
            get; set; }
        public SplineSeriesSonificationContextTracksMappingVolume Volume { get; set; }
        private SplineSeriesSonificationContextTracksMappingVolume Volume_DefaultValue {
            get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
		{
            // A non-empty cached table is returned as is, so changes made after the first
            // non-empty build do not show up.
            if (h.Count > 0) {
                return h;
            }
			
            
            // IsDirty fills the child's table, and the ToHashtable call that follows returns that
            // same cached table instead of rebuilding it.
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
                // "pitch" can be set up to three times. The two steps below use the indexer, which
                // replaces the value instead of adding it, so no duplicate-key exception is
                // thrown.
                h.Add("pitch", Pitch.ToHashtable(highcharts));
            }
            if (PitchString != PitchString_DefaultValue) {
                h["pitch"] = PitchString;
            }
            if (PitchNumber != PitchNumber_DefaultValue) {
                // Checked last, PitchNumber wins: with Pitch.Max changed and PitchNumber = 5, the
                // output holds "pitch": 5 and the nested pitch table is dropped.
                h["pitch"] = PitchNumber;
            }
            if (PlayDelay.IsDirty(highcharts)) {
                h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }
            // Time is added first, and a set TimeNumber then replaces it under the same "time" key
            // through the indexer.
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
            
             // Custom entries fill only keys no setting produced, so a custom "pitch" is ignored
             // when any pitch form was written.
             if (CustomFields.Count > 0) {
                 foreach (var key in CustomFields.Keys) {
                     if (!h.ContainsKey(key)) {
                         h.Add(key, CustomFields[key]);
                     }
                 }
             }
             
            // An empty table means no child or value changed, so IsDirty returns false and a
            // parent can leave this object out.
            return h;
		}
        
        /// <summary>
        /// Returns "" both when nothing changed and when ToHashtable has not run yet.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

		/// <summary>
		/// Besides answering, this call builds and caches h as a side effect.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
    }
}
