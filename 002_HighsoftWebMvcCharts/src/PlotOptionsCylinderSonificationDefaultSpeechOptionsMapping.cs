using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Text mappings to sonification parameters.
    /// 
    /// Each theme applies a pitch, play delay, rate, and voice to the phrase
    /// to be announced for each point. This can be muted by setting these
    /// parameters to null or overridden by this option.
    /// </summary>
    public class PlotOptionsCylinderSonificationDefaultSpeechOptionsMapping : BaseObject
    {
        #region Constructors and variables

        /// <summary>
        /// Every option starts at its default, so a fresh mapping writes nothing and the parent
        /// omits "mapping".
        /// </summary>
        public PlotOptionsCylinderSonificationDefaultSpeechOptionsMapping()
        {
            Frequency =
                    Frequency_DefaultValue =
                            new PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingFrequency();
            GapBetweenNotes =
                    GapBetweenNotes_DefaultValue =
                            new PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingGapBetweenNotes();
            Highpass =
                    Highpass_DefaultValue =
                            new PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingHighpass();
            Lowpass =
                    Lowpass_DefaultValue =
                            new PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingLowpass();
            NoteDuration =
                    NoteDuration_DefaultValue =
                            new PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingNoteDuration();
            Pan = Pan_DefaultValue = new PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingPan();
            Pitch =
                    Pitch_DefaultValue =
                            new PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingPitch();
            // The default is the four-character string "null", not a null reference. Setting
            // PitchString = null counts as a change and writes "pitch": null.
            PitchString = PitchString_DefaultValue = "null";
            double? _Null = null;
            // Null means unset. Any number, including 0, is written.
            PitchNumber = PitchNumber_DefaultValue = _Null;
            PlayDelay =
                    PlayDelay_DefaultValue =
                            new PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingPlayDelay();
            // The default is compared as an exact string, quote characters included. Only a
            // different string is written.
            this.Time = Time_DefaultValue = "'x'";
            // Null means unset, matching PitchNumber.
            TimeNumber = TimeNumber_DefaultValue = _Null;
            Tremolo =
                    Tremolo_DefaultValue =
                            new PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingTremolo();
            Volume =
                    Volume_DefaultValue =
                            new PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingVolume();
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// This caches ToHashtable. Once non-empty it is returned unchanged, so edits made after
        /// the first conversion are not picked up.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        #endregion
        #region Properties

        /// <summary>Determines how to map data values to frequency in the audio
        /// sonification that is part of being a speaking chart. Can be overridden
        /// for individual tracks by including a mapping option in the track.
        /// Presets are given in sonification.defaultInstrumentOptions.
        /// 
        /// The frequency is measured in Hertz. A fundamental frequency of 440 Hz
        /// corresponds to the note A. In western musical scales, an octave up or
        /// down doubles or divides the frequency.
        /// 
        /// In addition to a number, it is also possible to define a value mapped
        /// to a note to simplify the mapping. The note can be an ordinary
        /// pitch, like "c5" for middle C, eg "g5", or with scale degree (1 for
        /// tonic, 2 for supertonic etc.), like "4" for fourth overtone above the
        /// dominant. The null value means the note that matches
        /// ChartSonification.defaultInstrumentOption.playTimeOptions.fundamental.
        /// </summary>
        public PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingFrequency Frequency
        {
            get;
            set;
        }

        private PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingFrequency
                Frequency_DefaultValue
        {
            get;
            set;
        }

        /// <summary>Determines how to map data values to duration of the gap
        /// between the notes. Scaled proportionally to tempo, so that halving
        /// the tempo also doubles the gap.</summary>
        public PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingGapBetweenNotes
                GapBetweenNotes
        {
            get;
            set;
        }

        private PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingGapBetweenNotes
                GapBetweenNotes_DefaultValue
        {
            get;
            set;
        }

        /// <summary>Determines how to map data values to frequency in the
        /// audio sonification that is part of being a speaking chart.
        /// Can be overridden for individual tracks by including a mapping
        /// option in the track. Presets are given in
        /// sonification.defaultInstrumentOptions.
        /// 
        /// The frequency is measured in Hertz. A fundamental frequency of 440 Hz
        /// corresponds to the note A. In western musical scales, an octave up or
        /// down doubles or divides the frequency.
        /// 
        /// In addition to a number, it is also possible to define a value mapped
        /// to a note to simplify the mapping. The note can be an ordinary pitch,
        /// like "c5" for middle C, eg "g5", or with scale degree (1 for tonic, 2
        /// for supertonic etc.), like "4" for fourth overtone above the
        /// dominant. The null value means the note that matches
        /// ChartSonification.defaultInstrumentOption.playTimeOptions.fundamental.
        /// </summary>
        public PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingHighpass Highpass
        {
            get;
            set;
        }

        private PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingHighpass
                Highpass_DefaultValue
        {
            get;
            set;
        }

        /// <summary>Determines how to map data values to frequency in the
        /// audio sonification that is part of being a speaking chart.
        /// Can be overridden for individual tracks by including
        /// a mapping option in the track. Presets are given in
        /// sonification.defaultInstrumentOptions.
        /// 
        /// The frequency is measured in Hertz. A fundamental frequency of 440 Hz
        /// corresponds to the note A. In western musical scales, an octave up or
        /// down doubles or divides the frequency.
        ///   
        /// In addition to a number, it is also possible to define a value mapped
        /// to a note to simplify the mapping. The note can be an ordinary pitch,
        /// like "c5" for middle C, eg "g5", or with scale degree (1 for tonic, 2
        /// for supertonic etc.), like "4" for fourth overtone above the
        /// dominant. The null value means the note that matches
        /// ChartSonification.defaultInstrumentOption.playTimeOptions.fundamental.
        /// </summary>
        public PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingLowpass Lowpass
        {
            get;
            set;
        }

        private PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingLowpass
                Lowpass_DefaultValue
        {
            get;
            set;
        }

        /// <summary>Determines how to map data values to duration of the beep
        /// when the point is highlighted. Scaled proportionally to tempo, so
        /// that halving the tempo also doubles the gap.</summary>
        public PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingNoteDuration
                NoteDuration
        {
            get;
            set;
        }

        private PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingNoteDuration
                NoteDuration_DefaultValue
        {
            get;
            set;
        }

        /// <summary>Determines how to pan `note` from left to right.</summary>
        public PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingPan Pan
        {
            get;
            set;
        }

        private PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingPan Pan_DefaultValue
        {
            get;
            set;
        }

        /// <summary>Named speech pitches to apply for a point.
        /// 
        /// Each named speech pitch maps to a known value.
        /// Comes with a set of default mappings.
        /// Can be configured through
        /// Highcharts.defaultOptions.sonification.globalPitchNames.
        /// </summary>
        public PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingPitch Pitch
        {
            get;
            set;
        }

        private PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingPitch Pitch_DefaultValue
        {
            get;
            set;
        }

        /// <summary>Named speech pitches to apply for a point.
        /// 
        /// Each named speech pitch maps to a known value.
        /// Comes with a set of default mappings.
        /// Can be configured through
        /// Highcharts.defaultOptions.sonification.globalPitchNames.
        /// </summary>
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }

        /// <summary>Named speech pitches to apply for a point.
        /// 
        /// Each named speech pitch maps to a known value.
        /// Comes with a set of default mappings.
        /// Can be configured through
        /// Highcharts.defaultOptions.sonification.globalPitchNames.
        /// </summary>
        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }

        /// <summary>They apply to the previous note, so a point with a play delay
        /// of 100 ms will play the previous note, wait 100 ms, play the next
        /// note and so on. This allows for the use of ornaments to make
        /// note sequences more speech-like.</summary>
        public PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay
        {
            get;
            set;
        }

        private PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingPlayDelay
                PlayDelay_DefaultValue
        {
            get;
            set;
        }

        /// <summary>Determines at what time each point plays, mapped from a
        /// data property (by default the x value).
        /// </summary>
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }

        /// <summary>Determines at what time each point plays, given as a
        /// fixed number.
        /// </summary>
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }

        /// <summary>Determines how to add tremolo to each voice when a point is
        /// played.</summary>
        public PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingTremolo Tremolo
        {
            get;
            set;
        }

        private PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingTremolo
                Tremolo_DefaultValue
        {
            get;
            set;
        }

        /// <summary>Determines how to map data values to the volume of the
        /// speech. Can be overridden for individual tracks.</summary>
        public PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingVolume Volume
        {
            get;
            set;
        }

        private PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingVolume Volume_DefaultValue
        {
            get;
            set;
        }

        /// <summary>This allows the user to set custom fields in plotOptions.cylinder.sonification.defaultSpeechOptions.mapping.</summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        #endregion
        #region Methods

        /// <summary>Converts the component into a hash table.</summary>
        /// <param name="highcharts">The Highcharts instance used for stylistic reference.</param>
        /// <returns>Returns a hash table representation of the current component.</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty result is rebuilt on each call. A non-empty one is reused by the parent's
            // IsDirty and ToHashtable calls.
            if (h.Count > 0)
            {
                return h;
            }
            // Each nested mapping is written only when its own table is non-empty. Its IsDirty
            // call fills the child's cache for the ToHashtable call that follows.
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
            // Pitch, PitchString and PitchNumber all write the key "pitch"; a later one replaces
            // an earlier one.
            if (Pitch.IsDirty(highcharts))
            {
                h.Add("pitch", Pitch.ToHashtable(highcharts));
            }
            // This writes a string pitch, for example PitchString = "c5" gives "pitch": "c5".
            if (PitchString != PitchString_DefaultValue)
            {
                h["pitch"] = PitchString;
            }
            // This writes a numeric pitch, for example PitchNumber = 440 gives "pitch": 440.
            if (PitchNumber != PitchNumber_DefaultValue)
            {
                h["pitch"] = PitchNumber;
            }
            if (PlayDelay.IsDirty(highcharts))
            {
                h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }
            // Time and TimeNumber share the key "time"; TimeNumber replaces Time. For example,
            // TimeNumber = 500 writes "time": 500.
            if (this.Time != Time_DefaultValue)
            {
                h.Add("time", this.Time);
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
            // Custom keys come last and are skipped when a property already wrote them. A custom
            // "pitch" is ignored whenever any pitch variant was set.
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

        /// <summary>Convert the hash into a JSON object.</summary>
        /// <param name="highcharts">The Highcharts instance used for stylistic reference</param>
        /// <returns>Returns a JSON string representing the component.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // This returns "" until ToHashtable or IsDirty has filled the cache.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>Checks if the component properties are set to their
        /// default values.</summary>
        /// <param name="highcharts">The Highcharts instance used for stylistic reference.</param>
        /// <returns>Returns a boolean value reflecting whether the component is
        /// equal to its default state.</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Dirty means at least one entry would be written. The call fills the cache as a side
            // effect.
            return ToHashtable(highcharts).Count > 0;
        }

        #endregion
    }
}
