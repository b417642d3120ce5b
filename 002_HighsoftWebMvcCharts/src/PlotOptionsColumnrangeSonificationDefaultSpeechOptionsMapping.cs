namespace Highsoft.Web.Mvc.Charts
{
    using System;
    using System.Collections;
    using System.Dynamic;

    /// <summary>
    /// <p>Define the mapping of properties used for the speech
    /// synthesis. Each property can either be mapped to a point
    /// property with the <code>text</code> option, or given a
    /// static string value using <code>string</code>.</p>
    /// </summary>
    public class PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMapping : BaseObject
    {
        /// <summary>
        /// Cache of the output table. Once it holds any entry, later edits to this object or its
        /// children are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Each child option object is the same instance as its default, so change is detected
        /// through the child's IsDirty instead of by reference.
        /// </summary>
        public PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMapping()
        {
            this.Frequency = this.Frequency_DefaultValue = new PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingFrequency();
            this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingGapBetweenNotes();
            this.Highpass = this.Highpass_DefaultValue = new PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingHighpass();
            this.Lowpass = this.Lowpass_DefaultValue = new PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingLowpass();
            this.NoteDuration = this.NoteDuration_DefaultValue = new PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingNoteDuration();
            this.Pan = this.Pan_DefaultValue = new PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingPan();
            this.Pitch = this.Pitch_DefaultValue = new PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingPitch();
            // The default is the four-character text "null", not a null reference. Assigning null
            // counts as a change and emits a null pitch.
            this.PitchString = this.PitchString_DefaultValue = "null";
            this.PitchNumber = this.PitchNumber_DefaultValue = null;
            this.PlayDelay = this.PlayDelay_DefaultValue = new PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingPlayDelay();
            // The default includes the single quotes. A plain "x" differs from it and is emitted
            // as "time".
            this.Time = this.Time_DefaultValue = "'x'";
            this.TimeNumber = this.TimeNumber_DefaultValue = null;
            this.Tremolo = this.Tremolo_DefaultValue = new PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingTremolo();
            this.Volume = this.Volume_DefaultValue = new PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingVolume();
            this.CustomFields = new Hashtable();
        }

        /// <summary></summary>
        public PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingFrequency Frequency { get; set; }
        private PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingFrequency Frequency_DefaultValue { get; set; }
        /// <summary></summary>
        public PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        /// <summary></summary>
        public PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingHighpass Highpass { get; set; }
        private PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingHighpass Highpass_DefaultValue { get; set; }
        /// <summary></summary>
        public PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingLowpass Lowpass { get; set; }
        private PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingLowpass Lowpass_DefaultValue { get; set; }
        /// <summary></summary>
        public PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration { get; set; }
        private PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        /// <summary></summary>
        public PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingPan Pan { get; set; }
        private PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingPan Pan_DefaultValue { get; set; }
        /// <summary>
        /// <p>Define the data property that represents the pitch (or
        /// frequency) to speak. Typically, this is mapped to the y
        /// values by default, but since this is a one-value instrument,
        /// other values can be mapped as well. The default value range
        /// is C2 to C6.</p>
        /// </summary>
        public PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingPitch Pitch { get; set; }
        private PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingPitch Pitch_DefaultValue { get; set; }
        /// <summary>
        /// <p>Define the data property that represents the pitch (or
        /// frequency) to speak. Typically, this is mapped to the y
        /// values by default, but since this is a one-value instrument,
        /// other values can be mapped as well. The default value range
        /// is C2 to C6.</p>
        /// </summary>
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }
        /// <summary>
        /// <p>Define the data property that represents the pitch (or
        /// frequency) to speak. Typically, this is mapped to the y
        /// values by default, but since this is a one-value instrument,
        /// other values can be mapped as well. The default value range
        /// is C2 to C6.</p>
        /// </summary>
        public Nullable<double> PitchNumber { get; set; }
        private Nullable<double> PitchNumber_DefaultValue { get; set; }
        /// <summary></summary>
        public PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay { get; set; }
        private PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        /// <summary>
        /// <p>Define the data property that represents the duration to
        /// speak. This is typically mapped to the x values by default.</p>
        /// </summary>
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }
        /// <summary>
        /// <p>Define the data property that represents the duration to
        /// speak. This is typically mapped to the x values by default.</p>
        /// </summary>
        public Nullable<double> TimeNumber { get; set; }
        private Nullable<double> TimeNumber_DefaultValue { get; set; }
        /// <summary></summary>
        public PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingTremolo Tremolo { get; set; }
        private PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingTremolo Tremolo_DefaultValue { get; set; }
        /// <summary></summary>
        public PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingVolume Volume { get; set; }
        private PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingVolume Volume_DefaultValue { get; set; }
        /// <summary></summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Children are included only when they report changes, as nested tables under their JSON
        /// names. Scalars are included when they differ from their defaults.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cache is returned without rebuilding. An unchanged mapping rebuilds
            // every time because its table stays empty.
            if (this.h.Count > 0)
            {
                return h;
            }
            // IsDirty already builds and caches the child's table, so the following ToHashtable
            // call returns that same table.
            if (this.Frequency.IsDirty(highcharts))
            {
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            if (this.GapBetweenNotes.IsDirty(highcharts))
            {
                this.h.Add("gapBetweenNotes", this.GapBetweenNotes.ToHashtable(highcharts));
            }
            if (this.Highpass.IsDirty(highcharts))
            {
                this.h.Add("highpass", this.Highpass.ToHashtable(highcharts));
            }
            if (this.Lowpass.IsDirty(highcharts))
            {
                this.h.Add("lowpass", this.Lowpass.ToHashtable(highcharts));
            }
            if (this.NoteDuration.IsDirty(highcharts))
            {
                this.h.Add("noteDuration", this.NoteDuration.ToHashtable(highcharts));
            }
            if (this.Pan.IsDirty(highcharts))
            {
                this.h.Add("pan", this.Pan.ToHashtable(highcharts));
            }
            // The Pitch object, PitchString and PitchNumber all write the "pitch" key. They are
            // alternative forms of one option.
            if (this.Pitch.IsDirty(highcharts))
            {
                this.h.Add("pitch", this.Pitch.ToHashtable(highcharts));
            }
            if (this.PitchString != PitchString_DefaultValue)
            {
                this.h["pitch"] = this.PitchString;
            }
            if (this.PitchNumber != PitchNumber_DefaultValue)
            {
                this.h["pitch"] = this.PitchNumber;
            }
            if (this.PlayDelay.IsDirty(highcharts))
            {
                this.h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts));
            }
            // Time and TimeNumber both write the "time" key. They are alternative forms of one
            // option.
            if (this.Time != Time_DefaultValue)
            {
                this.h.Add("time", this.Time);
            }
            if (this.TimeNumber != TimeNumber_DefaultValue)
            {
                this.h["time"] = this.TimeNumber;
            }
            if (this.Tremolo.IsDirty(highcharts))
            {
                this.h.Add("tremolo", this.Tremolo.ToHashtable(highcharts));
            }
            if (this.Volume.IsDirty(highcharts))
            {
                this.h.Add("volume", this.Volume.ToHashtable(highcharts));
            }
            // Custom fields never replace an option already written. Only keys not yet present are
            // added.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Serializes only the cached table. Before ToHashtable has produced entries, this gives
        /// "".
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Building the table here also fills the cache, which fixes the output from that point on.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
