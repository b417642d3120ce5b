/*
 * Maps data to sound parameters for a track: eleven nested option objects, two string/number
 * alternates for pitch and time, and extra fields. ToHashtable adds each nested object whose
 * IsDirty is true, embedding the child's own cached table. It then writes pitch and time, where a
 * later form overwrites an earlier one through the indexer. The finished table is cached in h, and
 * ToJSON serializes only that cache.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPyramidSonificationTracksMapping : BaseObject
    {
        /// <summary>
        /// Shared cache. Any entry in it makes ToHashtable skip all comparisons on later calls.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
		
		public PlotOptionsPyramidSonificationTracksMapping()
        {
            // Every nested object is created here and must remain non-null, since ToHashtable
            // calls IsDirty on each one without a null check.
            Frequency = Frequency_DefaultValue = new PlotOptionsPyramidSonificationTracksMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new PlotOptionsPyramidSonificationTracksMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new PlotOptionsPyramidSonificationTracksMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new PlotOptionsPyramidSonificationTracksMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new PlotOptionsPyramidSonificationTracksMappingNoteDuration();
            Pan = Pan_DefaultValue = new PlotOptionsPyramidSonificationTracksMappingPan();
            Pitch = Pitch_DefaultValue = new PlotOptionsPyramidSonificationTracksMappingPitch();
            // PitchString defaults to the text "null", so assigning a real null reference differs
            // and writes "pitch": null.
            PitchString = PitchString_DefaultValue = "null";
            PitchNumber = PitchNumber_DefaultValue = null;
            PlayDelay = PlayDelay_DefaultValue = new PlotOptionsPyramidSonificationTracksMappingPlayDelay();
            // The default includes its quote characters. Only a string exactly equal to it, quotes
            // included, is treated as unchanged.
            Time = Time_DefaultValue = "'x'";
            TimeNumber = TimeNumber_DefaultValue = null;
            Tremolo = Tremolo_DefaultValue = new PlotOptionsPyramidSonificationTracksMappingTremolo();
            Volume = Volume_DefaultValue = new PlotOptionsPyramidSonificationTracksMappingVolume();
            CustomFields = new System.Collections.Hashtable();
        }
		
		public PlotOptionsPyramidSonificationTracksMappingFrequency Frequency { get; set; }
        private PlotOptionsPyramidSonificationTracksMappingFrequency Frequency_DefaultValue { get; set; }
        public PlotOptionsPyramidSonificationTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private PlotOptionsPyramidSonificationTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        public PlotOptionsPyramidSonificationTracksMappingHighpass Highpass { get; set; }
        private PlotOptionsPyramidSonificationTracksMappingHighpass Highpass_DefaultValue { get; set; }
        public PlotOptionsPyramidSonificationTracksMappingLowpass Lowpass { get; set; }
        private PlotOptionsPyramidSonificationTracksMappingLowpass Lowpass_DefaultValue { get; set; }
        public PlotOptionsPyramidSonificationTracksMappingNoteDuration NoteDuration { get; set; }
        private PlotOptionsPyramidSonificationTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        public PlotOptionsPyramidSonificationTracksMappingPan Pan { get; set; }
        private PlotOptionsPyramidSonificationTracksMappingPan Pan_DefaultValue { get; set; }
        public PlotOptionsPyramidSonificationTracksMappingPitch Pitch { get; set; }
        private PlotOptionsPyramidSonificationTracksMappingPitch Pitch_DefaultValue { get; set; }
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }
        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }
        public PlotOptionsPyramidSonificationTracksMappingPlayDelay PlayDelay { get; set; }
        private PlotOptionsPyramidSonificationTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }
        public PlotOptionsPyramidSonificationTracksMappingTremolo Tremolo { get; set; }
        private PlotOptionsPyramidSonificationTracksMappingTremolo Tremolo_DefaultValue { get; set; }
        public PlotOptionsPyramidSonificationTracksMappingVolume Volume { get; set; }
        private PlotOptionsPyramidSonificationTracksMappingVolume Volume_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }
		
		
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // IsDirty makes the child build and cache its table, and the next ToHashtable call
            // hands back that same instance for embedding.
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            
            if (GapBetweenNotes.IsDirty(highcharts))
            {
                h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts));
            }
            
            if (Highpass.IsDirty(highcharts))
            {
                h.Add("highpass", Highpass.ToHashtable(highcharts));
            }
            
            if (Lowpass.IsDirty(highcharts))
            {
                h.Add("lowpass", Lowpass.ToHashtable(highcharts));
            }
            
            if (NoteDuration.IsDirty(highcharts))
            {
                h.Add("noteDuration", NoteDuration.ToHashtable(highcharts));
            }
            
            if (Pan.IsDirty(highcharts))
            {
                h.Add("pan", Pan.ToHashtable(highcharts));
            }
            
            // A later pitch form replaces an earlier one on the "pitch" key. For example, a dirty
            // Pitch together with PitchNumber = 5 emits "pitch": 5.
            if (Pitch.IsDirty(highcharts))
            {
                h.Add("pitch", Pitch.ToHashtable(highcharts));
            }

            // Uses the indexer, not Add, because a dirty Pitch may already have written "pitch".
            // Add would throw on the duplicate key.
            if (PitchString != PitchString_DefaultValue)
            {
                h["pitch"] = PitchString;
            }

            // A PitchNumber of 0 still differs from the null default and is emitted.
            if (PitchNumber != PitchNumber_DefaultValue)
            {
                h["pitch"] = PitchNumber;
            }
            
            if (PlayDelay.IsDirty(highcharts))
            {
                h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }
            
            // Time and TimeNumber share the "time" key. Setting Time = "y" and TimeNumber = 2
            // together emits "time": 2.
            if (Time != Time_DefaultValue)
            {
                // Add is used here because nothing earlier writes "time" into the freshly started
                // table.
                h.Add("time", Time);
            }
            
            if (TimeNumber != TimeNumber_DefaultValue)
            {
                h["time"] = TimeNumber;
            }
            
            if (Tremolo.IsDirty(highcharts))
            {
                h.Add("tremolo", Tremolo.ToHashtable(highcharts));
            }
            
            if (Volume.IsDirty(highcharts))
            {
                h.Add("volume", Volume.ToHashtable(highcharts));
            }

            // Custom keys never replace built-in ones. A custom "pitch" is ignored whenever any
            // pitch form was emitted.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if(!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }

            }

            return h;
        }
		
		
		internal override string ToJSON(Highcharts highcharts)
        {
            // Output key order follows Hashtable enumeration, not the sequence of the steps above.
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }
		
		
		internal override bool IsDirty(Highcharts highcharts)
        {
            // A mapping with all children clean, default pitch and time, and no custom fields
            // reports false and is left out of the track.
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
