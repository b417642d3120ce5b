namespace Highsoft.Web.Mvc.Charts 
{
    using System;
    using System.Collections;
    using System.Linq;
    using System.Web;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <seealso cref="http://api.highcharts.com/highcharts/plotOptions.series.sonification.contextTracks.mapping"/>
    public class PlotOptionsDependencywheelSonificationContextTracksMapping: BaseObject
    {
        /// <summary>
        /// Cached output table. After the first non-empty build it is returned unchanged, so later
        /// assignments do not affect the output.
        /// </summary>
        Hashtable h = new Hashtable();
        
        public PlotOptionsDependencywheelSonificationContextTracksMapping ()
        {
            
            this.Frequency = this.Frequency_DefaultValue = new PlotOptionsDependencywheelSonificationContextTracksMappingFrequency();
            this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new PlotOptionsDependencywheelSonificationContextTracksMappingGapBetweenNotes();
            this.Highpass = this.Highpass_DefaultValue = new PlotOptionsDependencywheelSonificationContextTracksMappingHighpass();
            this.Lowpass = this.Lowpass_DefaultValue = new PlotOptionsDependencywheelSonificationContextTracksMappingLowpass();
            this.NoteDuration = this.NoteDuration_DefaultValue = new PlotOptionsDependencywheelSonificationContextTracksMappingNoteDuration();
            this.Pan = this.Pan_DefaultValue = new PlotOptionsDependencywheelSonificationContextTracksMappingPan();
            this.Pitch = this.Pitch_DefaultValue = new PlotOptionsDependencywheelSonificationContextTracksMappingPitch();
            // PitchString's default is the four-letter text null, not a null reference. Assigning
            // that text therefore emits nothing, while assigning a null reference counts as a
            // change. PitchNumber defaults to a real null.
            string anyType;
            this.PitchString_DefaultValue = anyType = "null";
            this.PitchString = anyType;
            Nullable<double> anyType2;
            anyType2 = null;
            this.PitchNumber_DefaultValue = anyType2;
            this.PitchNumber = anyType2;
            this.PlayDelay = this.PlayDelay_DefaultValue = new PlotOptionsDependencywheelSonificationContextTracksMappingPlayDelay();
            // Time's default is the text 'x' with the single quotes included. Only a different
            // string or a null reference is emitted. TimeNumber defaults to null.
            this.Time_DefaultValue = anyType = "'x'";
            this.Time = anyType;
            anyType2 = null;
            this.TimeNumber_DefaultValue = anyType2;
            this.TimeNumber = anyType2;
            this.Tremolo = this.Tremolo_DefaultValue = new PlotOptionsDependencywheelSonificationContextTracksMappingTremolo();
            this.Volume = this.Volume_DefaultValue = new PlotOptionsDependencywheelSonificationContextTracksMappingVolume();
            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// <para>Maps to frequency, where the value of the point determines the central frequency of the instrument note. The central frequency is determined by the instruments <code>instrument.minFrequency</code> and <code>instrument.maxFrequency</code> options.</para>
        /// </summary>
        public PlotOptionsDependencywheelSonificationContextTracksMappingFrequency Frequency { get; set; }

        private PlotOptionsDependencywheelSonificationContextTracksMappingFrequency Frequency_DefaultValue { get; set; }

        /// <summary>
        /// <para>The effect of the <code>gapBetweenNotes</code> point option is essentially to make a rest after each instrument note, so the sustain is effectively shortened in instruments that otherwise have sustain.</para>
        /// </summary>
        public PlotOptionsDependencywheelSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }

        private PlotOptionsDependencywheelSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

        /// <summary>
        /// <para>Maps to the highpass filter settings. This value set the center frequency for the lower frequency cutoff, and can be used to remove noise from an oscillator or sample instrument. The lower bound of the frequency is set by the instrument in use's own <code>highpass.frequency</code> property. The given options can be set with a single value using the <code>min</code> property, or as start and end values, using the <code>min</code> and <code>max</code> properties, which will in turn be used to fade the filter between the instrument's settings from point to point. Setting the filters <code>resonance</code> parameter is only possible using this options object, not by mapping the filter resonance to a data value.</para>
        /// </summary>
        public PlotOptionsDependencywheelSonificationContextTracksMappingHighpass Highpass { get; set; }

        private PlotOptionsDependencywheelSonificationContextTracksMappingHighpass Highpass_DefaultValue { get; set; }

        /// <summary>
        /// <para>Maps to the lowpass filter settings. This value set the center frequency for the lower frequency cutoff, and can be used to remove noise from an oscillator or sample instrument. The lower bound of the frequency is set by the instrument in use's own <code>lowpass.frequency</code> property. The given options can be set with a single value using the <code>min</code> property, or as start and end values, using the <code>min</code> and <code>max</code> properties, which will in turn be used to fade the filter between the instrument's settings from point to point. Setting the filters <code>resonance</code> parameter is only possible using this options object, not by mapping the filter resonance to a data value.</para>
        /// </summary>
        public PlotOptionsDependencywheelSonificationContextTracksMappingLowpass Lowpass { get; set; }

        private PlotOptionsDependencywheelSonificationContextTracksMappingLowpass Lowpass_DefaultValue { get; set; }

        /// <summary>
        /// <para>Define the length of each note in seconds.</para>
        /// </summary>
        public PlotOptionsDependencywheelSonificationContextTracksMappingNoteDuration NoteDuration { get; set; }

        private PlotOptionsDependencywheelSonificationContextTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }

        /// <summary>
        /// <para>Pan relative to the current state.</para>
        /// </summary>
        public PlotOptionsDependencywheelSonificationContextTracksMappingPan Pan { get; set; }

        private PlotOptionsDependencywheelSonificationContextTracksMappingPan Pan_DefaultValue { get; set; }

        /// <summary>
        /// <para>The relative pitch of an instruments notes can be mapped to a data property or function, so that higher values sound higher, and lower values sound lower, or the other way around if the values are negative.</para>
        /// </summary>
        public PlotOptionsDependencywheelSonificationContextTracksMappingPitch Pitch { get; set; }

        private PlotOptionsDependencywheelSonificationContextTracksMappingPitch Pitch_DefaultValue { get; set; }

        /// <summary>
        /// Text form of the pitch option, written under the same "pitch" key as Pitch and
        /// PitchNumber.
        /// </summary>
        public string PitchString { get; set; }

        private string PitchString_DefaultValue { get; set; }

        /// <summary>
        /// Numeric form of the pitch option, also written under "pitch".
        /// </summary>
        public Nullable<double> PitchNumber { get; set; }

        private Nullable<double> PitchNumber_DefaultValue { get; set; }

        /// <summary>
        /// <para>Delay before playing the point, in milliseconds.</para>
        /// </summary>
        public PlotOptionsDependencywheelSonificationContextTracksMappingPlayDelay PlayDelay { get; set; }

        private PlotOptionsDependencywheelSonificationContextTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }

        /// <summary>
        /// Text form of the time option, written under "time".
        /// </summary>
        public string Time { get; set; }

        private string Time_DefaultValue { get; set; }

        /// <summary>
        /// Numeric form of the time option, also written under "time".
        /// </summary>
        public Nullable<double> TimeNumber { get; set; }

        private Nullable<double> TimeNumber_DefaultValue { get; set; }

        /// <summary>
        /// <para>The tremolo filter (only amplitude modulation for now) that can be mapped to data.</para>
        /// </summary>
        public PlotOptionsDependencywheelSonificationContextTracksMappingTremolo Tremolo { get; set; }

        private PlotOptionsDependencywheelSonificationContextTracksMappingTremolo Tremolo_DefaultValue { get; set; }

        /// <summary>
        /// <para>The volume of the instruments notes can be mapped to a data property or function, so that higher values sound louder, and lower values sound quieter, or the other way around if the values are negative.</para>
        /// </summary>
        public PlotOptionsDependencywheelSonificationContextTracksMappingVolume Volume { get; set; }

        private PlotOptionsDependencywheelSonificationContextTracksMappingVolume Volume_DefaultValue { get; set; }

        /// <summary>
        /// Generic setter and getter for any field not found on this particular class. Arbitrary data.
        /// </summary>
        /// <value>Arbitrary data</value>
        public Hashtable CustomFields { get; set; }


        /// <summary>
        /// Emits each nested object whose own table is non-empty, and each scalar that differs from
        /// its default. For example, with only PitchNumber set to 3, the table is {"pitch": 3}.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // Nested options must stay non-null, because IsDirty is called on them directly.
            // IsDirty caches the child's table, and the next ToHashtable call returns that cached
            // table.
            if (this.Frequency.IsDirty(highcharts)) {
                h.Add("frequency", this.Frequency.ToHashtable(highcharts));            }

            if (this.GapBetweenNotes.IsDirty(highcharts)) {
                h.Add("gapBetweenNotes", this.GapBetweenNotes.ToHashtable(highcharts));            }

            if (this.Highpass.IsDirty(highcharts)) {
                h.Add("highpass", this.Highpass.ToHashtable(highcharts));            }

            if (this.Lowpass.IsDirty(highcharts)) {
                h.Add("lowpass", this.Lowpass.ToHashtable(highcharts));            }

            if (this.NoteDuration.IsDirty(highcharts)) {
                h.Add("noteDuration", this.NoteDuration.ToHashtable(highcharts));            }

            if (this.Pan.IsDirty(highcharts)) {
                h.Add("pan", this.Pan.ToHashtable(highcharts));            }

            // Pitch, PitchString and PitchNumber all write the key "pitch"; a later one replaces an
            // earlier one. A dirty Pitch plus PitchNumber set to 3 gives "pitch": 3.
            if (this.Pitch.IsDirty(highcharts)) {
                h.Add("pitch", this.Pitch.ToHashtable(highcharts));            }

            if (this.PitchString != this.PitchString_DefaultValue)
            {
                h["pitch"] = this.PitchString;
            }

            if (this.PitchNumber != this.PitchNumber_DefaultValue)
            {
                h["pitch"] = this.PitchNumber;
            }

            if (this.PlayDelay.IsDirty(highcharts)) {
                h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts));            }

            // The same rule applies to "time": TimeNumber replaces Time.
            if (this.Time != this.Time_DefaultValue)
            {
                h.Add("time", this.Time);
            }

            if (this.TimeNumber != this.TimeNumber_DefaultValue)
            {
                h["time"] = this.TimeNumber;
            }

            if (this.Tremolo.IsDirty(highcharts)) {
                h.Add("tremolo", this.Tremolo.ToHashtable(highcharts));            }

            if (this.Volume.IsDirty(highcharts)) {
                h.Add("volume", this.Volume.ToHashtable(highcharts));            }
            // Named keys, including "pitch" and "time", take precedence over custom entries with
            // the same key. Skipping those keys also avoids the duplicate-key exception.
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return h;
        }
    
        /// <summary>
        /// Serializes the cached table without building it. Returns the empty string unless a build
        /// has already produced entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";

        }

        /// <summary>
        /// Builds the table as a side effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
