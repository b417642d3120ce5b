using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Maps data properties to audio parameters. Each child object appears only when it reports
    /// changes.
    /// </summary>
    public class ParetoSeriesSonificationDefaultInstrumentOptionsMapping : BaseObject
    {
        /// <summary>
        /// Cached table. Once it is non-empty, changes to any child are no longer picked up.
        /// </summary>
        private Hashtable h = new Hashtable();

        public ParetoSeriesSonificationDefaultInstrumentOptionsMapping()
        {
            Frequency = Frequency_DefaultValue = new ParetoSeriesSonificationDefaultInstrumentOptionsMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new ParetoSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new ParetoSeriesSonificationDefaultInstrumentOptionsMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new ParetoSeriesSonificationDefaultInstrumentOptionsMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new ParetoSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration();
            Pan = Pan_DefaultValue = new ParetoSeriesSonificationDefaultInstrumentOptionsMappingPan();
            Pitch = Pitch_DefaultValue = new ParetoSeriesSonificationDefaultInstrumentOptionsMappingPitch();
            // Pitch, PitchString and PitchNumber all target the "pitch" key as alternative forms.
            // The string default is the text "null".
            PitchString = PitchString_DefaultValue = "null";
            PitchNumber = PitchNumber_DefaultValue = null;
            PlayDelay = PlayDelay_DefaultValue = new ParetoSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay();
            // The time default is the literal text 'x' including the quotes. Only a different
            // string is emitted under "time".
            Time = Time_DefaultValue = "'x'";
            // Time and TimeNumber are alternative forms of the "time" option. A null TimeNumber is
            // treated as unset.
            TimeNumber = TimeNumber_DefaultValue = null;
            Tremolo = Tremolo_DefaultValue = new ParetoSeriesSonificationDefaultInstrumentOptionsMappingTremolo();
            Volume = Volume_DefaultValue = new ParetoSeriesSonificationDefaultInstrumentOptionsMappingVolume();
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// <p>The pitch maps to a frequency in Hz.</p>
        /// </summary>
        public ParetoSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency { get; set; }
        private ParetoSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency_DefaultValue { get; set; }

        /// <summary>
        /// <p>Note that defines the timespan between sequenced notes.</p>
        /// </summary>
        public ParetoSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private ParetoSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

        /// <summary>
        /// <p>Highpass filter applied to an instrument with a mapped parameter.</p>
        /// </summary>
        public ParetoSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass { get; set; }
        private ParetoSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass_DefaultValue { get; set; }

        /// <summary>
        /// <p>Lowpass filter applied to an instrument with a mapped parameter.</p>
        /// </summary>
        public ParetoSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass { get; set; }
        private ParetoSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass_DefaultValue { get; set; }

        /// <summary>
        /// <p>Length of each note.</p>
        /// </summary>
        public ParetoSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration { get; set; }
        private ParetoSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }

        /// <summary>
        /// <p>A mapping function to defined where panning should be relative to. By default it is mapped to the closest
        /// point's plotX value.</p>
        /// </summary>
        public ParetoSeriesSonificationDefaultInstrumentOptionsMappingPan Pan { get; set; }
        private ParetoSeriesSonificationDefaultInstrumentOptionsMappingPan Pan_DefaultValue { get; set; }

        /// <summary>
        /// <p>Map a data point property to pitch. Depending on the instrument, this may be a frequency, a musical note
        /// indication or a number respectively.</p>
        /// </summary>
        public ParetoSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch { get; set; }
        private ParetoSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch_DefaultValue { get; set; }

        /// <summary>
        /// <p>Map a data point property to pitch. Depending on the instrument, this may be a frequency, a musical note
        /// indication or a number respectively.</p>
        /// </summary>
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }

        /// <summary>
        /// <p>Map a data point property to pitch. Depending on the instrument, this may be a frequency, a musical note
        /// indication or a number respectively.</p>
        /// </summary>
        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }

        /// <summary>
        /// <p>Delay the note playback when playing the data series.</p>
        /// </summary>
        public ParetoSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay { get; set; }
        private ParetoSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }

        /// <summary>
        /// <p>A mapping function to define where notes should be played on the timeline. By default it is the x value in
        /// milliseconds.</p>
        /// </summary>
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }

        /// <summary>
        /// <p>A mapping function to define where notes should be played on the timeline. By default it is the x value in
        /// milliseconds.</p>
        /// </summary>
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }

        /// <summary>
        /// <p>Tremolo effect applied to an instrument with a mapped parameter.</p>
        /// </summary>
        public ParetoSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo { get; set; }
        private ParetoSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo_DefaultValue { get; set; }

        /// <summary>
        /// <p>Define how an audio property should be based off a defined value and within what range that may lie.</p>
        /// </summary>
        public ParetoSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume { get; set; }
        private ParetoSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Child objects are built through their own IsDirty and ToHashtable calls, which also fill
        /// their caches.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (Frequency.IsDirty(highcharts)) { h.Add("frequency", Frequency.ToHashtable(highcharts)); }
            if (GapBetweenNotes.IsDirty(highcharts)) { h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts)); }
            if (Highpass.IsDirty(highcharts)) { h.Add("highpass", Highpass.ToHashtable(highcharts)); }
            if (Lowpass.IsDirty(highcharts)) { h.Add("lowpass", Lowpass.ToHashtable(highcharts)); }
            if (NoteDuration.IsDirty(highcharts)) { h.Add("noteDuration", NoteDuration.ToHashtable(highcharts)); }
            if (Pan.IsDirty(highcharts)) { h.Add("pan", Pan.ToHashtable(highcharts)); }
            if (Pitch.IsDirty(highcharts)) { h.Add("pitch", Pitch.ToHashtable(highcharts)); }
            if (PitchString != PitchString_DefaultValue) { h["pitch"] = PitchString; }
            if (PitchNumber != PitchNumber_DefaultValue) { h["pitch"] = PitchNumber; }
            if (PlayDelay.IsDirty(highcharts)) { h.Add("playDelay", PlayDelay.ToHashtable(highcharts)); }
            if (Time != Time_DefaultValue) { h.Add("time", Time); }
            if (TimeNumber != TimeNumber_DefaultValue) { h["time"] = TimeNumber; }
            if (Tremolo.IsDirty(highcharts)) { h.Add("tremolo", Tremolo.ToHashtable(highcharts)); }
            if (Volume.IsDirty(highcharts)) { h.Add("volume", Volume.ToHashtable(highcharts)); }

            // Custom fields are added last and are skipped for any key already present.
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

        /// <summary>
        /// Returns an empty string unless ToHashtable or IsDirty has already filled the cache.
        /// </summary>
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
