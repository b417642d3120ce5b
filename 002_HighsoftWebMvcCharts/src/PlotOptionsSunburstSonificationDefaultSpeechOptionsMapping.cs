#pragma warning disable 1591
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Highsoft.Web.Mvc.Charts.Rendering;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("HighchartsWrapperGenerator", "2.0-alpha")]
    public partial class PlotOptionsSunburstSonificationDefaultSpeechOptionsMapping : BaseObject
    {
		public PlotOptionsSunburstSonificationDefaultSpeechOptionsMapping() {
			this.Frequency = this.Frequency_DefaultValue = new PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingFrequency();
			this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingGapBetweenNotes();
			this.Highpass = this.Highpass_DefaultValue = new PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingHighpass();
			this.Lowpass = this.Lowpass_DefaultValue = new PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingLowpass();
			this.NoteDuration = this.NoteDuration_DefaultValue = new PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingNoteDuration();
			this.Pan = this.Pan_DefaultValue = new PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingPan();
			this.Pitch = this.Pitch_DefaultValue = new PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingPitch();
			this.PitchString = this.PitchString_DefaultValue = "null";
			this.PitchNumber = this.PitchNumber_DefaultValue = null;
			this.PlayDelay = this.PlayDelay_DefaultValue = new PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingPlayDelay();
			this.Time = this.Time_DefaultValue = "'x'";
			this.TimeNumber = this.TimeNumber_DefaultValue = null;
			this.Tremolo = this.Tremolo_DefaultValue = new PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingTremolo();
			this.Volume = this.Volume_DefaultValue = new PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingVolume();
			this.CustomFields = new Hashtable ();
		}
        public PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingFrequency Frequency { get; set; }
        private PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingFrequency Frequency_DefaultValue { get; set; }
        public PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        public PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingHighpass Highpass { get; set; }
        private PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingHighpass Highpass_DefaultValue { get; set; }
        public PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingLowpass Lowpass { get; set; }
        private PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingLowpass Lowpass_DefaultValue { get; set; }
        public PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration { get; set; }
        private PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        public PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingPan Pan { get; set; }
        private PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingPan Pan_DefaultValue { get; set; }
        public PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingPitch Pitch { get; set; }
        private PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingPitch Pitch_DefaultValue { get; set; }
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }
        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }
        public PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay { get; set; }
        private PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }
        public PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingTremolo Tremolo { get; set; }
        private PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingTremolo Tremolo_DefaultValue { get; set; }
        public PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingVolume Volume { get; set; }
        private PlotOptionsSunburstSonificationDefaultSpeechOptionsMappingVolume Volume_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        private Hashtable h = new Hashtable();
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }

            {
                if (this.Frequency.IsDirty(highcharts))
                {
                    h.Add("frequency", this.Frequency.ToHashtable(highcharts));
                }
            }

            {
                if (this.GapBetweenNotes.IsDirty(highcharts))
                {
                    h.Add("gapBetweenNotes", this.GapBetweenNotes.ToHashtable(highcharts));
                }
            }

            {
                if (this.Highpass.IsDirty(highcharts))
                {
                    h.Add("highpass", this.Highpass.ToHashtable(highcharts));
                }
            }

            {
                if (this.Lowpass.IsDirty(highcharts))
                {
                    h.Add("lowpass", this.Lowpass.ToHashtable(highcharts));
                }
            }

            {
                if (this.NoteDuration.IsDirty(highcharts))
                {
                    h.Add("noteDuration", this.NoteDuration.ToHashtable(highcharts));
                }
            }

            {
                if (this.Pan.IsDirty(highcharts))
                {
                    h.Add("pan", this.Pan.ToHashtable(highcharts));
                }
            }

            {
                if (this.Pitch.IsDirty(highcharts))
                {
                    h.Add("pitch", this.Pitch.ToHashtable(highcharts));
                }
            }

            {
                if (this.PitchString != this.PitchString_DefaultValue)
                {
                    h["pitch"] = this.PitchString;
                }
            }

            if(this.PitchNumber != this.PitchNumber_DefaultValue)
            {
                h["pitch"] = this.PitchNumber;
            }

            {
                if (this.PlayDelay.IsDirty(highcharts))
                {
                    h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts));
                }
            }

            {
                if (this.Time != this.Time_DefaultValue)
                {
                    h.Add("time", this.Time);
                }
            }

            if(this.TimeNumber != this.TimeNumber_DefaultValue)
            {
                h["time"] = this.TimeNumber;
            }

            {
                if (this.Tremolo.IsDirty(highcharts))
                {
                    h.Add("tremolo", this.Tremolo.ToHashtable(highcharts));
                }
            }

            {
                if (this.Volume.IsDirty(highcharts))
                {
                    h.Add("volume", this.Volume.ToHashtable(highcharts));
                }
            }

            if(this.CustomFields.Count > 0)
            {
                foreach(object item in this.CustomFields.Keys)
                {
                    if(!h.ContainsKey(item))
                    {
                        h.Add(item, this.CustomFields[item]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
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
#pragma warning restore 1591
