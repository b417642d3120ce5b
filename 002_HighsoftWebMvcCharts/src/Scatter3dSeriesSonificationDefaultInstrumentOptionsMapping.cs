using System;
using System.Linq;
using System.Collections;
using System.Linq.Expressions;
using System.Text.Encodings.Web;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>Determines what data values in the series that are mapped into what instrument properties. May also reference point properties. The parameters may also alternatively be set by the <i>series.data</i>/<i>series.points</i> variables, using the same syntax as shown here.</summary>
    public class Scatter3dSeriesSonificationDefaultInstrumentOptionsMapping : BaseObject
    {
        /// <summary>
        /// Cache of the export. After the first non-empty build it is returned unchanged.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>Constructor that sets default values to properties that are not empty.</summary>
        public Scatter3dSeriesSonificationDefaultInstrumentOptionsMapping()
        {
            // Nested defaults are fresh empty instances. A nested object counts as changed through
            // its IsDirty result, not through comparison with its default.
            Frequency = Frequency_DefaultValue = new Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration();
            Pan = Pan_DefaultValue = new Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingPan();
            Pitch = Pitch_DefaultValue = new Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingPitch();
            // PitchString and PitchNumber write to the same "pitch" key as the Pitch object, as
            // alternative forms of one option.
            PitchString = PitchString_DefaultValue = "null";
            PitchNumber = PitchNumber_DefaultValue = null;
            PlayDelay = PlayDelay_DefaultValue = new Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay();
            // Time and TimeNumber share the "time" key in the export.
            Time = Time_DefaultValue = "'x'";
            TimeNumber = TimeNumber_DefaultValue = null;
            Tremolo = Tremolo_DefaultValue = new Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingTremolo();
            Volume = Volume_DefaultValue = new Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingVolume();

            CustomFields = new Hashtable();
        }

        /// <summary>Mapping object for the <i>frequency</i> parameter of a flutter instrument.</summary>
        /// <value>Mapping object for the <i>frequency</i> parameter of a flutter instrument.</value>
        public Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency { get; set; }
        private Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency_DefaultValue { get; set; }

        /// <summary>Mapping object for the <i>gapBetweenNotes</i> parameter of a flutter instrument.</summary>
        /// <value>Mapping object for the <i>gapBetweenNotes</i> parameter of a flutter instrument.</value>
        public Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

        /// <summary>Mapping object for the <i>highpass</i> parameter of a flutter instrument.</summary>
        /// <value>Mapping object for the <i>highpass</i> parameter of a flutter instrument.</value>
        public Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass { get; set; }
        private Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass_DefaultValue { get; set; }

        /// <summary>Mapping object for the <i>lowpass</i> parameter of a flutter instrument.</summary>
        /// <value>Mapping object for the <i>lowpass</i> parameter of a flutter instrument.</value>
        public Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass { get; set; }
        private Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass_DefaultValue { get; set; }

        /// <summary>Mapping object for the <i>noteDuration</i> parameter of a flutter instrument.</summary>
        /// <value>Mapping object for the <i>noteDuration</i> parameter of a flutter instrument.</value>
        public Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration { get; set; }
        private Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }

        /// <summary>Mapping object for the <i>pan</i> parameter of a flutter instrument.</summary>
        /// <value>Mapping object for the <i>pan</i> parameter of a flutter instrument.</value>
        public Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingPan Pan { get; set; }
        private Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingPan Pan_DefaultValue { get; set; }

        /// <summary>Mapping object for the <i>pitch</i> parameter of a flutter instrument.</summary>
        /// <value>Mapping object for the <i>pitch</i> parameter of a flutter instrument.</value>
        public Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch { get; set; }
        private Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch_DefaultValue { get; set; }

        /// <summary>Mapping values used as input to the <a href="#Highcharts.Instrument.pitch">pitch</a> synth parameter. This parameter can either be used to fix or apply a differential pitch to a note at a point in time.</summary>
        /// <value>Mapping values used as input to the <a href="#Highcharts.Instrument.pitch">pitch</a> synth parameter. This parameter can either be used to fix or apply a differential pitch to a note at a point in time.</value>
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }

        /// <summary>Mapping values used as input to the <a href="#Highcharts.Instrument.pitch">pitch</a> synth parameter. This parameter can either be used to fix or apply a differential pitch to a note at a point in time.</summary>
        /// <value>Mapping values used as input to the <a href="#Highcharts.Instrument.pitch">pitch</a> synth parameter. This parameter can either be used to fix or apply a differential pitch to a note at a point in time.</value>
        public Nullable<double> PitchNumber { get; set; }
        private Nullable<double> PitchNumber_DefaultValue { get; set; }

        /// <summary>Mapping object for the <i>playDelay</i> parameter of a flutter instrument.</summary>
        /// <value>Mapping object for the <i>playDelay</i> parameter of a flutter instrument.</value>
        public Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay { get; set; }
        private Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }

        /// <summary>Mapping values used as input to the <a href="#Highcharts.Instrument.time">time</a> synth parameter. This parameter is used to calculate the time offset for notes to form a custom time series. The time offset is by default linearly mapped and accumulate from the beginning of the series progressively, while you are still able to use the <a href="#Highcharts.Sonification.Instrument.options.mapping.playDelay">playDelay</a> in conjunction with this parameter. Assume a series with <code>n</code> notes in <code>X</code> times per second. In this series, a note <code>m</code> will then have the time value of <code>time = CL.mapLinear(m, 0, n, 0, 1) / X</code>.</summary>
        /// <value>Mapping values used as input to the <a href="#Highcharts.Instrument.time">time</a> synth parameter. This parameter is used to calculate the time offset for notes to form a custom time series. The time offset is by default linearly mapped and accumulate from the beginning of the series progressively, while you are still able to use the <a href="#Highcharts.Sonification.Instrument.options.mapping.playDelay">playDelay</a> in conjunction with this parameter. Assume a series with <code>n</code> notes in <code>X</code> times per second. In this series, a note <code>m</code> will then have the time value of <code>time = CL.mapLinear(m, 0, n, 0, 1) / X</code>.</value>
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }

        /// <summary>Mapping values used as input to the <a href="#Highcharts.Instrument.time">time</a> synth parameter. This parameter is used to calculate the time offset for notes to form a custom time series. The time offset is by default linearly mapped and accumulate from the beginning of the series progressively, while you are still able to use the <a href="#Highcharts.Sonification.Instrument.options.mapping.playDelay">playDelay</a> in conjunction with this parameter. Assume a series with <code>n</code> notes in <code>X</code> times per second. In this series, a note <code>m</code> will then have the time value of <code>time = CL.mapLinear(m, 0, n, 0, 1) / X</code>.</summary>
        /// <value>Mapping values used as input to the <a href="#Highcharts.Instrument.time">time</a> synth parameter. This parameter is used to calculate the time offset for notes to form a custom time series. The time offset is by default linearly mapped and accumulate from the beginning of the series progressively, while you are still able to use the <a href="#Highcharts.Sonification.Instrument.options.mapping.playDelay">playDelay</a> in conjunction with this parameter. Assume a series with <code>n</code> notes in <code>X</code> times per second. In this series, a note <code>m</code> will then have the time value of <code>time = CL.mapLinear(m, 0, n, 0, 1) / X</code>.</value>
        public Nullable<double> TimeNumber { get; set; }
        private Nullable<double> TimeNumber_DefaultValue { get; set; }

        /// <summary>Mapping object for the <i>tremolo</i> parameter of a flutter instrument.</summary>
        /// <value>Mapping object for the <i>tremolo</i> parameter of a flutter instrument.</value>
        public Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo { get; set; }
        private Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo_DefaultValue { get; set; }

        /// <summary>Mapping object for the <i>volume</i> parameter of a flutter instrument.</summary>
        /// <value>Mapping object for the <i>volume</i> parameter of a flutter instrument.</value>
        public Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume { get; set; }
        private Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Assembles the changed options in a fixed order: nested objects, then scalars, then
        /// custom fields.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // For example, if Frequency.CustomFields holds "min" = 220, the result is "frequency":
            // {"min": 220}. A nested object with no entries is left out entirely.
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
            // Comparison is by string value, so only a string other than the default is exported.
            if (PitchString != PitchString_DefaultValue)
            {
                h["pitch"] = PitchString;
            }

            // A PitchNumber of null matches the default and adds nothing.
            if (PitchNumber != PitchNumber_DefaultValue)
            {
                h["pitch"] = PitchNumber;
            }
            if (PlayDelay.IsDirty(highcharts))
            {
                h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }
            // Exported only when the string differs from its default value.
            if (Time != Time_DefaultValue)
            {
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

            // Custom keys never replace a key that a named option already wrote.
            if (CustomFields.Count > 0)
            {
                foreach(var key in CustomFields.Keys)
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
        /// Returns an empty string until ToHashtable has filled the cache.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// Builds the table in order to answer, which also fills the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            System.Collections.Hashtable h = ToHashtable(highcharts);

            return (h.Count > 0);
        }
    }
}
