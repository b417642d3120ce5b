namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Mapping of point values to sound parameters for a funnel track. Each nested option object is
    /// included only when its own IsDirty reports content.
    /// </summary>
    public class FunnelSeriesSonificationTracksMapping : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public FunnelSeriesSonificationTracksMapping()
        {
            // Each nested default is a fresh instance shared by the property and its
            // _DefaultValue. Inclusion depends on IsDirty, not on the property still pointing at
            // the default.
            FunnelSeriesSonificationTracksMappingFrequency vFrequency = default(FunnelSeriesSonificationTracksMappingFrequency);
            vFrequency = new FunnelSeriesSonificationTracksMappingFrequency();
            Frequency_DefaultValue = vFrequency;
            Frequency = vFrequency;
            FunnelSeriesSonificationTracksMappingGapBetweenNotes vGapBetweenNotes = default(FunnelSeriesSonificationTracksMappingGapBetweenNotes);
            vGapBetweenNotes = new FunnelSeriesSonificationTracksMappingGapBetweenNotes();
            GapBetweenNotes_DefaultValue = vGapBetweenNotes;
            GapBetweenNotes = vGapBetweenNotes;
            FunnelSeriesSonificationTracksMappingHighpass vHighpass = default(FunnelSeriesSonificationTracksMappingHighpass);
            vHighpass = new FunnelSeriesSonificationTracksMappingHighpass();
            Highpass_DefaultValue = vHighpass;
            Highpass = vHighpass;
            FunnelSeriesSonificationTracksMappingLowpass vLowpass = default(FunnelSeriesSonificationTracksMappingLowpass);
            vLowpass = new FunnelSeriesSonificationTracksMappingLowpass();
            Lowpass_DefaultValue = vLowpass;
            Lowpass = vLowpass;
            FunnelSeriesSonificationTracksMappingNoteDuration vNoteDuration = default(FunnelSeriesSonificationTracksMappingNoteDuration);
            vNoteDuration = new FunnelSeriesSonificationTracksMappingNoteDuration();
            NoteDuration_DefaultValue = vNoteDuration;
            NoteDuration = vNoteDuration;
            FunnelSeriesSonificationTracksMappingPan vPan = default(FunnelSeriesSonificationTracksMappingPan);
            vPan = new FunnelSeriesSonificationTracksMappingPan();
            Pan_DefaultValue = vPan;
            Pan = vPan;
            FunnelSeriesSonificationTracksMappingPitch vPitch = default(FunnelSeriesSonificationTracksMappingPitch);
            vPitch = new FunnelSeriesSonificationTracksMappingPitch();
            Pitch_DefaultValue = vPitch;
            Pitch = vPitch;
            // PitchString defaults to the four-letter text "null", not a null reference. Setting
            // it to a null reference therefore differs from the default and is emitted.
            string vPitchString = "null";
            PitchString_DefaultValue = vPitchString;
            PitchString = vPitchString;
            System.Nullable<double> vPitchNumber = default(System.Nullable<double>);
            PitchNumber_DefaultValue = vPitchNumber;
            PitchNumber = vPitchNumber;
            FunnelSeriesSonificationTracksMappingPlayDelay vPlayDelay = default(FunnelSeriesSonificationTracksMappingPlayDelay);
            vPlayDelay = new FunnelSeriesSonificationTracksMappingPlayDelay();
            PlayDelay_DefaultValue = vPlayDelay;
            PlayDelay = vPlayDelay;
            // The Time default is the text 'x' with the quote characters included. Only a string
            // with different contents is emitted.
            string vTime = "'x'";
            Time_DefaultValue = vTime;
            Time = vTime;
            System.Nullable<double> vTimeNumber = default(System.Nullable<double>);
            TimeNumber_DefaultValue = vTimeNumber;
            TimeNumber = vTimeNumber;
            FunnelSeriesSonificationTracksMappingTremolo vTremolo = default(FunnelSeriesSonificationTracksMappingTremolo);
            vTremolo = new FunnelSeriesSonificationTracksMappingTremolo();
            Tremolo_DefaultValue = vTremolo;
            Tremolo = vTremolo;
            FunnelSeriesSonificationTracksMappingVolume vVolume = default(FunnelSeriesSonificationTracksMappingVolume);
            vVolume = new FunnelSeriesSonificationTracksMappingVolume();
            Volume_DefaultValue = vVolume;
            Volume = vVolume;
            CustomFields = new System.Collections.Hashtable();
        }
        public FunnelSeriesSonificationTracksMappingFrequency Frequency
        {
            get;
            set;
        }
        private FunnelSeriesSonificationTracksMappingFrequency Frequency_DefaultValue { get; set; }
        public FunnelSeriesSonificationTracksMappingGapBetweenNotes GapBetweenNotes
        {
            get;
            set;
        }
        private FunnelSeriesSonificationTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        public FunnelSeriesSonificationTracksMappingHighpass Highpass
        {
            get;
            set;
        }
        private FunnelSeriesSonificationTracksMappingHighpass Highpass_DefaultValue { get; set; }
        public FunnelSeriesSonificationTracksMappingLowpass Lowpass
        {
            get;
            set;
        }
        private FunnelSeriesSonificationTracksMappingLowpass Lowpass_DefaultValue { get; set; }
        public FunnelSeriesSonificationTracksMappingNoteDuration NoteDuration
        {
            get;
            set;
        }
        private FunnelSeriesSonificationTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        public FunnelSeriesSonificationTracksMappingPan Pan
        {
            get;
            set;
        }
        private FunnelSeriesSonificationTracksMappingPan Pan_DefaultValue { get; set; }
        public FunnelSeriesSonificationTracksMappingPitch Pitch
        {
            get;
            set;
        }
        private FunnelSeriesSonificationTracksMappingPitch Pitch_DefaultValue { get; set; }
        /// <summary>
        /// Pitch represents tone height, or how high/low the note sounds.
        /// mapTo:"y" uses {#yAxisRange}.
        /// Some instruments have a narrow range, so in order to utilize more
        /// of the possible pitch, we can extend the range. If that is the case,
        /// set `pitch.max` and `pitch.min` to represent the actual note
        /// range and keep `pitch.within` unset, or within:"yAxis".
        /// </summary>
        public string PitchString
        {
            get;
            set;
        }
        private string PitchString_DefaultValue { get; set; }
        /// <summary>
        /// Pitch represents tone height, or how high/low the note sounds.
        /// mapTo:"y" uses {#yAxisRange}.
        /// Some instruments have a narrow range, so in order to utilize more
        /// of the possible pitch, we can extend the range. If that is the case,
        /// set `pitch.max` and `pitch.min` to represent the actual note
        /// range and keep `pitch.within` unset, or within:"yAxis".
        /// </summary>
        public System.Nullable<double> PitchNumber
        {
            get;
            set;
        }
        private System.Nullable<double> PitchNumber_DefaultValue { get; set; }
        public FunnelSeriesSonificationTracksMappingPlayDelay PlayDelay
        {
            get;
            set;
        }
        private FunnelSeriesSonificationTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        /// <summary>
        /// mapTo:"x" uses {#xAxisRange}.
        /// NB: While the sequencing option can technically be used
        /// while panning around, it is not reliable and might cause
        /// performance issues if used for periods of time.
        /// </summary>
        public string Time
        {
            get;
            set;
        }
        private string Time_DefaultValue { get; set; }
        /// <summary>
        /// mapTo:"x" uses {#xAxisRange}.
        /// NB: While the sequencing option can technically be used
        /// while panning around, it is not reliable and might cause
        /// performance issues if used for periods of time.
        /// </summary>
        public System.Nullable<double> TimeNumber
        {
            get;
            set;
        }
        private System.Nullable<double> TimeNumber_DefaultValue { get; set; }
        public FunnelSeriesSonificationTracksMappingTremolo Tremolo
        {
            get;
            set;
        }
        private FunnelSeriesSonificationTracksMappingTremolo Tremolo_DefaultValue { get; set; }
        /// <summary>
        /// mapTo:"min" and mapTo:"max" uses {#yAxisRange}. And mapTo:"z"
        /// uses {#zRange}. For y, the default is minVolume:1, maxVolume:
        /// 0, but when used with `z`, the volume can get louder as `z`
        /// gets higher.
        /// </summary>
        public FunnelSeriesSonificationTracksMappingVolume Volume
        {
            get;
            set;
        }
        private FunnelSeriesSonificationTracksMappingVolume Volume_DefaultValue { get; set; }
        /// <summary>
        /// Dictionary that holds all custom fields that are not defined by the API.
        /// The fields are obtained from Newtonsoft's JObject.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        /// <summary>
        /// Pitch can be written from three sources: the Pitch object, PitchString or PitchNumber.
        /// They share the "pitch" key; a later form replaces an earlier one. Time and TimeNumber
        /// share "time" in the same way.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // Nested objects go in as their own tables, which gives the JSON nested objects rather
            // than strings.
            if (Frequency.IsDirty(highcharts))
            {
                this.h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            if (GapBetweenNotes.IsDirty(highcharts))
            {
                this.h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts));
            }
            if (Highpass.IsDirty(highcharts))
            {
                this.h.Add("highpass", Highpass.ToHashtable(highcharts));
            }
            if (Lowpass.IsDirty(highcharts))
            {
                this.h.Add("lowpass", Lowpass.ToHashtable(highcharts));
            }
            if (NoteDuration.IsDirty(highcharts))
            {
                this.h.Add("noteDuration", NoteDuration.ToHashtable(highcharts));
            }
            if (Pan.IsDirty(highcharts))
            {
                this.h.Add("pan", Pan.ToHashtable(highcharts));
            }
            if (Pitch.IsDirty(highcharts))
            {
                this.h.Add("pitch", Pitch.ToHashtable(highcharts));
            }
            string vPitchString = PitchString;
            if (vPitchString != PitchString_DefaultValue)
            {
                this.h["pitch"] = PitchString;
            }
            System.Nullable<double> vPitchNumber = PitchNumber;
            var vPitchNumber_DefaultValue = PitchNumber_DefaultValue;
            // Comparing HasValue as well means a PitchNumber of 0 against the null default is
            // treated as changed.
            if (!(vPitchNumber.GetValueOrDefault() == vPitchNumber_DefaultValue.GetValueOrDefault() && 
                  vPitchNumber.HasValue == vPitchNumber_DefaultValue.HasValue))
            {
                this.h["pitch"] = PitchNumber;
            }
            if (PlayDelay.IsDirty(highcharts))
            {
                this.h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }
            string vTime = Time;
            if (vTime != Time_DefaultValue)
            {
                this.h.Add("time", Time);
            }
            System.Nullable<double> vTimeNumber = TimeNumber;
            var vTimeNumber_DefaultValue = TimeNumber_DefaultValue;
            if (!(vTimeNumber.GetValueOrDefault() == vTimeNumber_DefaultValue.GetValueOrDefault() && 
                  vTimeNumber.HasValue == vTimeNumber_DefaultValue.HasValue))
            {
                this.h["time"] = TimeNumber;
            }
            if (Tremolo.IsDirty(highcharts))
            {
                this.h.Add("tremolo", Tremolo.ToHashtable(highcharts));
            }
            if (Volume.IsDirty(highcharts))
            {
                this.h.Add("volume", Volume.ToHashtable(highcharts));
            }
            // Custom keys never override keys produced above.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            return this.h;
        }
        /// <summary>
        /// Returns "" until ToHashtable has filled the cache.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
