using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections;
using System.Dynamic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Define how musical properties are mapped to speech properties.
    /// Also sets the context for what the mapping options refer to.
    /// </summary>
    public class HeatmapSeriesSonificationDefaultSpeechOptionsMapping : BaseObject
    {

		/// <summary>
		/// Pitch and time each have several C# members that all write the same JSON key, "pitch" or
		/// "time". Nested objects are written only when they are dirty.
		/// </summary>
		public HeatmapSeriesSonificationDefaultSpeechOptionsMapping()
        {
			
			this.Frequency =  this.Frequency_DefaultValue = new HeatmapSeriesSonificationDefaultSpeechOptionsMappingFrequency();
			
			this.GapBetweenNotes =  this.GapBetweenNotes_DefaultValue = new HeatmapSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes();
			
			this.Highpass =  this.Highpass_DefaultValue = new HeatmapSeriesSonificationDefaultSpeechOptionsMappingHighpass();
			
			this.Lowpass =  this.Lowpass_DefaultValue = new HeatmapSeriesSonificationDefaultSpeechOptionsMappingLowpass();
			
			this.NoteDuration =  this.NoteDuration_DefaultValue = new HeatmapSeriesSonificationDefaultSpeechOptionsMappingNoteDuration();
			
			this.Pan =  this.Pan_DefaultValue = new HeatmapSeriesSonificationDefaultSpeechOptionsMappingPan();
			
			this.Pitch =  this.Pitch_DefaultValue = new HeatmapSeriesSonificationDefaultSpeechOptionsMappingPitch();
			
			// The default here is the four-character text "null", not a null reference. Assigning
			// a real null therefore differs from the default and is written.
			this.PitchString =  this.PitchString_DefaultValue = "null";
			
			// A number defaults to null, so any value including 0 is written under "pitch".
			this.PitchNumber =  this.PitchNumber_DefaultValue = null;
			
			this.PlayDelay =  this.PlayDelay_DefaultValue = new HeatmapSeriesSonificationDefaultSpeechOptionsMappingPlayDelay();
			
			// The default is the quoted text 'x' with the apostrophes included; only a different
			// string is written under "time".
			this.Time =  this.Time_DefaultValue = "'x'";
			
			// Any non-null TimeNumber is written under the same "time" key as the Time string.
			this.TimeNumber =  this.TimeNumber_DefaultValue = null;
			
			this.Tremolo =  this.Tremolo_DefaultValue = new HeatmapSeriesSonificationDefaultSpeechOptionsMappingTremolo();
			
			this.Volume =  this.Volume_DefaultValue = new HeatmapSeriesSonificationDefaultSpeechOptionsMappingVolume();
			
            this.CustomFields = new Hashtable();
        }

		/// <summary>
		/// The frequency mapping maps data values to frequency, or pitch - creating distinct pitches for each note within the music pattern.
		/// </summary>
        public   HeatmapSeriesSonificationDefaultSpeechOptionsMappingFrequency  Frequency
        {
            get;
            set;
        }

        private   HeatmapSeriesSonificationDefaultSpeechOptionsMappingFrequency  Frequency_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// Time interval between each note within the music pattern, as given in milliseconds. The time interval is used uniformly across each point within a series. Gap between notes should be equal to or longer than note duration to avoid overlapping notes.
		/// </summary>
        public   HeatmapSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes  GapBetweenNotes
        {
            get;
            set;
        }

        private   HeatmapSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes  GapBetweenNotes_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// The highpass filter maps data to the frequency cut for an audio filter. The filter attenuates frequencies lower than the cutoff frequency.
		/// </summary>
        public   HeatmapSeriesSonificationDefaultSpeechOptionsMappingHighpass  Highpass
        {
            get;
            set;
        }

        private   HeatmapSeriesSonificationDefaultSpeechOptionsMappingHighpass  Highpass_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// The lowpass filter maps data to the frequency cutoff for an audio filter. The filter attenuates frequencies upper than the cutoff frequency.
		/// </summary>
        public   HeatmapSeriesSonificationDefaultSpeechOptionsMappingLowpass  Lowpass
        {
            get;
            set;
        }

        private   HeatmapSeriesSonificationDefaultSpeechOptionsMappingLowpass  Lowpass_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// The note duration defines how long each point note lasts in milliseconds.
		/// </summary>
        public   HeatmapSeriesSonificationDefaultSpeechOptionsMappingNoteDuration  NoteDuration
        {
            get;
            set;
        }

        private   HeatmapSeriesSonificationDefaultSpeechOptionsMappingNoteDuration  NoteDuration_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// The pan setting allows stereo panning of sonified data, reflecting the data point's relative horizontal position within the chart.
		/// </summary>
        public   HeatmapSeriesSonificationDefaultSpeechOptionsMappingPan  Pan
        {
            get;
            set;
        }

        private   HeatmapSeriesSonificationDefaultSpeechOptionsMappingPan  Pan_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// The pitch refers to the frequency or human perception of how high or low a sound is. Within this module, the pitch decides which note is played within each instrument preset.
		/// </summary>
        public   HeatmapSeriesSonificationDefaultSpeechOptionsMappingPitch  Pitch
        {
            get;
            set;
        }

        private   HeatmapSeriesSonificationDefaultSpeechOptionsMappingPitch  Pitch_DefaultValue
        {
            get;
            set;
        }

		public   string  PitchString
        {
            get;
            set;
        }

        private   string  PitchString_DefaultValue
        {
            get;
            set;
        }


		public   double?  PitchNumber
        {
            get;
            set;
        }

        private   double?  PitchNumber_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// The play delay maps data to the delay in ms before the music data point starts playing. This setting is usually used in combination with a delayed envelope (see instrument preset options for details).
		/// </summary>
        public   HeatmapSeriesSonificationDefaultSpeechOptionsMappingPlayDelay  PlayDelay
        {
            get;
            set;
        }

        private   HeatmapSeriesSonificationDefaultSpeechOptionsMappingPlayDelay  PlayDelay_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// The time mapping maps to the time interval from previous data point, based on the distance between the two points along the x axis. The units are in milliseconds.
		/// </summary>
        public   string  Time
        {
            get;
            set;
        }

        private   string  Time_DefaultValue
        {
            get;
            set;
        }

		public   double?  TimeNumber
        {
            get;
            set;
        }

        private   double?  TimeNumber_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// The tremolo effect creates variation in each note, producing a flutter, warble, or shimmering effect for each audible note. The range of the effect is configurable, mapping data to the *depth*, as well as the *speed* of tremolo.
		/// </summary>
        public   HeatmapSeriesSonificationDefaultSpeechOptionsMappingTremolo  Tremolo
        {
            get;
            set;
        }

        private   HeatmapSeriesSonificationDefaultSpeechOptionsMappingTremolo  Tremolo_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// The volume setting allows adjustment of note volume by mapping data values to relative volume level.
		/// </summary>
        public   HeatmapSeriesSonificationDefaultSpeechOptionsMappingVolume  Volume
        {
            get;
            set;
        }

        private   HeatmapSeriesSonificationDefaultSpeechOptionsMappingVolume  Volume_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// Use this property to add client-side events not supported by the API.
		/// </summary>
        public Hashtable CustomFields
        {
            get;
            set;
        }

        private Hashtable h = new Hashtable();
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            
			
			// The first non-empty table is cached and later edits are not re-read.
			if (h.Count > 0)
			{
				return h;
			}
// Every nested check calls IsDirty first; that builds and caches the child's table, which
// ToHashtable then returns.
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
            
			// The nested Pitch object, PitchString and PitchNumber below all write the key "pitch";
			// a later form replaces an earlier one.
			if (Pitch.IsDirty(highcharts))
            {
                h.Add("pitch", Pitch.ToHashtable(highcharts));
            }
            
			if (this.PitchString != this.PitchString_DefaultValue)
            {
                h["pitch"] = PitchString;
            }
            
			if (this.PitchNumber != this.PitchNumber_DefaultValue)
            {
                h["pitch"] = PitchNumber;
            }
            
			if (PlayDelay.IsDirty(highcharts))
            {
                h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }
            
			// Time and TimeNumber share the key "time". TimeNumber replaces Time if both differ
			// from their defaults.
			if (this.Time != this.Time_DefaultValue)
            {
                h.Add("time", Time);
            }
            
			if (this.TimeNumber != this.TimeNumber_DefaultValue)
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
            
			// Custom keys are merged last and skipped when a typed setting already used the key.
			if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key)){
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

			return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Serialises the cached table only; an object that was never built gives an empty
            // string.
            if (h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Any dirty child, changed scalar or custom field makes this object count as changed.
            return ToHashtable(highcharts).Count > 0;
        }
        
        
    }
}
