using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Mapping of context-track sound parameters to data. Pitch and time each accept an object,
    /// string or number form, and all of them write to one key.
    /// </summary>
    public class TimelineSeriesSonificationContextTracksMapping : BaseObject
    {
        /// <summary>
        /// Cache of emitted options, returned unchanged once it holds entries.
        /// </summary>
        private Hashtable h = new Hashtable();

        public TimelineSeriesSonificationContextTracksMapping() 
        {
            Frequency = Frequency_DefaultValue = new TimelineSeriesSonificationContextTracksMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new TimelineSeriesSonificationContextTracksMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new TimelineSeriesSonificationContextTracksMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new TimelineSeriesSonificationContextTracksMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new TimelineSeriesSonificationContextTracksMappingNoteDuration();
            Pan = Pan_DefaultValue = new TimelineSeriesSonificationContextTracksMappingPan();
            Pitch = Pitch_DefaultValue = new TimelineSeriesSonificationContextTracksMappingPitch();
            // The pitch text default is the literal "null", so a real null reference counts as a
            // change.
            PitchString_DefaultValue = PitchString = "null";
            PitchNumber_DefaultValue = PitchNumber = default(double?);
            PlayDelay = PlayDelay_DefaultValue = new TimelineSeriesSonificationContextTracksMappingPlayDelay();
            // The time default includes quote characters. Only a different string, including null,
            // is emitted.
            Time_DefaultValue = Time = "'x'";
            TimeNumber_DefaultValue = TimeNumber = default(double?);
            Tremolo = Tremolo_DefaultValue = new TimelineSeriesSonificationContextTracksMappingTremolo();
            Volume = Volume_DefaultValue = new TimelineSeriesSonificationContextTracksMappingVolume();
    
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Options for mapping to frequency for sonification.
        /// </summary>
        public TimelineSeriesSonificationContextTracksMappingFrequency Frequency
        {
            get; set;
        }
        private TimelineSeriesSonificationContextTracksMappingFrequency Frequency_DefaultValue { get; set; }
    
        /// <summary>
        /// Options for mapping gap between notes to chart data property.
        /// </summary>
        public TimelineSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes
        {
            get; set;
        }
        private TimelineSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
    
        /// <summary>
        /// Options for mapping to highpass frequency and resonance for sonification.
        /// </summary>
        public TimelineSeriesSonificationContextTracksMappingHighpass Highpass
        {
            get; set;
        }
        private TimelineSeriesSonificationContextTracksMappingHighpass Highpass_DefaultValue { get; set; }
    
        /// <summary>
        /// Options for mapping to lowpass frequency and resonance for sonification.
        /// </summary>
        public TimelineSeriesSonificationContextTracksMappingLowpass Lowpass
        {
            get; set;
        }
        private TimelineSeriesSonificationContextTracksMappingLowpass Lowpass_DefaultValue { get; set; }
    
        /// <summary>
        /// Options for mapping note duration to chart data property.
        /// </summary>
        public TimelineSeriesSonificationContextTracksMappingNoteDuration NoteDuration
        {
            get; set;
        }
        private TimelineSeriesSonificationContextTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }
    
        /// <summary>
        /// Options for mapping to panning for sonification.
        /// </summary>
        public TimelineSeriesSonificationContextTracksMappingPan Pan
        {
            get; set;
        }
        private TimelineSeriesSonificationContextTracksMappingPan Pan_DefaultValue { get; set; }
    
        public TimelineSeriesSonificationContextTracksMappingPitch Pitch
        {
            get; set;
        }
        private TimelineSeriesSonificationContextTracksMappingPitch Pitch_DefaultValue { get; set; }
    
        public string PitchString
        {
            get; set;
        }
        private string PitchString_DefaultValue { get; set; }
    
        public double? PitchNumber
        {
            get; set;
        }
        private double? PitchNumber_DefaultValue { get; set; }
    
        /// <summary>
        /// Options for mapping to play delay in milliseconds.
        /// </summary>
        public TimelineSeriesSonificationContextTracksMappingPlayDelay PlayDelay
        {
            get; set;
        }
        private TimelineSeriesSonificationContextTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }
    
        /// <summary>
        /// The property to map to context tracks' time position. Must be a value that 
        /// increases linearly over time.
        /// </summary>
        public string Time
        {
            get; set;
        }
        private string Time_DefaultValue { get; set; }
    
        public double? TimeNumber
        {
            get; set;
        }
        private double? TimeNumber_DefaultValue { get; set; }
    
        /// <summary>
        /// Options for mapping to tremolo frequency and depth.
        /// </summary>
        public TimelineSeriesSonificationContextTracksMappingTremolo Tremolo
        {
            get; set;
        }
        private TimelineSeriesSonificationContextTracksMappingTremolo Tremolo_DefaultValue { get; set; }
    
        /// <summary>
        /// Options for mapping to volume for sonification.
        /// </summary>
        public TimelineSeriesSonificationContextTracksMappingVolume Volume
        {
            get; set;
        }
        private TimelineSeriesSonificationContextTracksMappingVolume Volume_DefaultValue { get; set; }
    
        public Hashtable CustomFields
        {
            get; set;
        }

        /// <summary>
        /// Builds the mapping table. If more than one form of pitch, or both forms of time, are
        /// set, the form written later replaces the earlier one.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
    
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

            if (Pitch.IsDirty(highcharts))
            {
                h.Add("pitch", Pitch.ToHashtable(highcharts));
            }

            // Replaces the Pitch object if it was already emitted under "pitch".
            if (this.PitchString != PitchString_DefaultValue)
            {
                h["pitch"] = PitchString;
            }

            // Replaces either of the previous pitch forms if it was emitted. Setting 0 counts as a
            // change because the default is null.
            if (this.PitchNumber != PitchNumber_DefaultValue)
            {
                h["pitch"] = PitchNumber;
            }

            if (PlayDelay.IsDirty(highcharts))
            {
                h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }

            if (this.Time != Time_DefaultValue)
            {
                h.Add("time", Time);
            }

            // Replaces "time" if Time was also changed.
            if (this.TimeNumber != TimeNumber_DefaultValue)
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

            // Custom fields never replace a key that was already emitted.
            if (CustomFields.Count > 0)
            {
                foreach (var item in CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        h.Add(item, CustomFields[item]);
                    }
                }
            }
    
            return h;
        }
    
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }

}
