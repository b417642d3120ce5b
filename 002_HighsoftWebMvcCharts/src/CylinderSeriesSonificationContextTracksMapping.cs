using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Mappings for sonification tracks based on data properties.
    /// </summary>
    public class CylinderSeriesSonificationContextTracksMapping : BaseObject
    {

        /// <summary>
        /// Caches the output of ToHashtable. After the first non-empty build, further changes to
        /// the mappings are not serialized.
        /// </summary>
        private Hashtable h = new Hashtable();

        public CylinderSeriesSonificationContextTracksMapping()
        {
            Frequency = Frequency_DefaultValue = new CylinderSeriesSonificationContextTracksMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new CylinderSeriesSonificationContextTracksMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new CylinderSeriesSonificationContextTracksMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new CylinderSeriesSonificationContextTracksMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new CylinderSeriesSonificationContextTracksMappingNoteDuration();
            Pan = Pan_DefaultValue = new CylinderSeriesSonificationContextTracksMappingPan();
            Pitch = Pitch_DefaultValue = new CylinderSeriesSonificationContextTracksMappingPitch();
            // The default is the literal text "null" with quotes, not a null reference. A null
            // PitchString therefore counts as changed.
            PitchString = PitchString_DefaultValue = "null";
            PitchNumber = PitchNumber_DefaultValue = null;
            PlayDelay = PlayDelay_DefaultValue = new CylinderSeriesSonificationContextTracksMappingPlayDelay();
            // The default contains the apostrophes, 'x' with quotes. Only a different string, or
            // null, is emitted.
            Time = Time_DefaultValue = "'x'";
            TimeNumber = TimeNumber_DefaultValue = null;
            Tremolo = Tremolo_DefaultValue = new CylinderSeriesSonificationContextTracksMappingTremolo();
            Volume = Volume_DefaultValue = new CylinderSeriesSonificationContextTracksMappingVolume();
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Define mappings for frequency in the track.
        /// </summary>

        public CylinderSeriesSonificationContextTracksMappingFrequency Frequency { get; set; }
        private CylinderSeriesSonificationContextTracksMappingFrequency Frequency_DefaultValue { get; set; }    
      
        /// <summary>
        /// Define mappings for gap between notes in the track.
        /// </summary>

        public CylinderSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private CylinderSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }    
      
        /// <summary>
        /// Define mappings for highpass filter in the track.
        /// </summary>

        public CylinderSeriesSonificationContextTracksMappingHighpass Highpass { get; set; }
        private CylinderSeriesSonificationContextTracksMappingHighpass Highpass_DefaultValue { get; set; }    
      
        /// <summary>
        /// Define mappings for lowpass filter in the track.
        /// </summary>

        public CylinderSeriesSonificationContextTracksMappingLowpass Lowpass { get; set; }
        private CylinderSeriesSonificationContextTracksMappingLowpass Lowpass_DefaultValue { get; set; }    
      
        /// <summary>
        /// Define mappings for note duration in the track.
        /// </summary>

        public CylinderSeriesSonificationContextTracksMappingNoteDuration NoteDuration { get; set; }
        private CylinderSeriesSonificationContextTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }    
      
        /// <summary>
        /// Define mappings for pan in the track.
        /// </summary>

        public CylinderSeriesSonificationContextTracksMappingPan Pan { get; set; }
        private CylinderSeriesSonificationContextTracksMappingPan Pan_DefaultValue { get; set; }    
      
        /// <summary>
        /// Define mappings for pitch in the track.
        /// </summary>

        public CylinderSeriesSonificationContextTracksMappingPitch Pitch { get; set; }
        private CylinderSeriesSonificationContextTracksMappingPitch Pitch_DefaultValue { get; set; }    
      
        /// <summary>
        /// Defines whether a mapping value should be static. If set to a data point value
        /// property like `y` for instance, it will scale the value on that property between
        /// [range.min, range.max]. If set to a number it will always return that number
        /// regardless of the data.
        /// </summary>

        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }    
      
        /// <summary>
        /// Defines whether a mapping value should be static. If set to a data point value
        /// property like `y` for instance, it will scale the value on that property between
        /// [range.min, range.max]. If set to a number it will always return that number
        /// regardless of the data.
        /// </summary>

        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }    
      
        /// <summary>
        /// Define mappings for play delay in the track.
        /// </summary>

        public CylinderSeriesSonificationContextTracksMappingPlayDelay PlayDelay { get; set; }
        private CylinderSeriesSonificationContextTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }    
      
        /// <summary>
        /// Which option to use for the duration of points in general, since some are
        /// continuous over time. Is used to divide tracks into zones when generating the
        /// contextTrack. In other words, decides how long the sound lasts when played,
        /// unless conditional mappings specify other values.
        /// </summary>

        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }    
      
        /// <summary>
        /// Defines whether a mapping value should be static. If set to a data point value
        /// property like `y` for instance, it will scale the value on that property between
        /// [range.min, range.max]. If set to a number it will always return that number
        /// regardless of the data.
        /// </summary>

        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }    
      
        /// <summary>
        /// Define mappings for tremolo in the track.
        /// </summary>

        public CylinderSeriesSonificationContextTracksMappingTremolo Tremolo { get; set; }
        private CylinderSeriesSonificationContextTracksMappingTremolo Tremolo_DefaultValue { get; set; }    
      
        /// <summary>
        /// Define mappings for volume in the track.
        /// </summary>

        public CylinderSeriesSonificationContextTracksMappingVolume Volume { get; set; }
        private CylinderSeriesSonificationContextTracksMappingVolume Volume_DefaultValue { get; set; }

        /// <summary>
        /// Custom fields to add to the setting object.
        /// </summary>

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Pitch, PitchString and PitchNumber all target the "pitch" key, and Time and TimeNumber
        /// both target "time". Within each group, a later form replaces an earlier one.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            else
            {
                // Nested mappings are added only when their IsDirty call finds content. IsDirty
                // also fills each child's cache before its ToHashtable is read.
                if (Frequency.IsDirty(highcharts)) { h.Add("frequency", Frequency.ToHashtable(highcharts)); }
                if (GapBetweenNotes.IsDirty(highcharts)) { h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts)); }
                if (Highpass.IsDirty(highcharts)) { h.Add("highpass", Highpass.ToHashtable(highcharts)); }
                if (Lowpass.IsDirty(highcharts)) { h.Add("lowpass", Lowpass.ToHashtable(highcharts)); }
                if (NoteDuration.IsDirty(highcharts)) { h.Add("noteDuration", NoteDuration.ToHashtable(highcharts)); }
                if (Pan.IsDirty(highcharts)) { h.Add("pan", Pan.ToHashtable(highcharts)); }
                if (Pitch.IsDirty(highcharts)) { h.Add("pitch", Pitch.ToHashtable(highcharts)); }
                // This replaces "pitch" if the Pitch object above already wrote it.
                if (PitchString != PitchString_DefaultValue) { h["pitch"] = PitchString; }
                // Setting PitchNumber to 0 counts as changed, because its default is null.
                if (PitchNumber != PitchNumber_DefaultValue) { h["pitch"] = PitchNumber; }
                if (PlayDelay.IsDirty(highcharts)) { h.Add("playDelay", PlayDelay.ToHashtable(highcharts)); }
                if (Time != Time_DefaultValue) { h.Add("time", Time); }
                // This replaces Time on the "time" key whenever both differ from their
                // defaults.
                if (TimeNumber != TimeNumber_DefaultValue) { h["time"] = TimeNumber; }
                if (Tremolo.IsDirty(highcharts)) { h.Add("tremolo", Tremolo.ToHashtable(highcharts)); }
                if (Volume.IsDirty(highcharts)) { h.Add("volume", Volume.ToHashtable(highcharts)); }
                // Custom fields never replace typed keys. For example, a custom "pitch" is dropped
                // when any pitch variant was written.
                if (CustomFields.Count > 0)
                {
                    foreach (var key in CustomFields.Keys)
                    {
                        if (!h.ContainsKey(key))
                        {
                            h.Add(key, CustomFields[key]);
                        }
                    }
                }
                return h;
            }
        }

        /// <summary>
        /// Serializes only the cached table. It returns an empty string until ToHashtable or
        /// IsDirty has run with some change.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
