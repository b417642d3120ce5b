using System.Collections;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Highsoft.Web.Mvc.Charts.Rendering;
using Highsoft.Web.Mvc.Charts;


#nullable enable

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The instrument parameter mapping. Several properties share one output key, and the one
    /// written last wins.
    /// </summary>
    public class PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMapping : BaseObject 
    {
        /// <summary>
        /// The first non-empty build is cached, and later changes are ignored.
        /// </summary>
        System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Frequency parameter mapped from point properties.
        /// </summary>
        /// <value>dictionary or object</value>
        public PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingFrequency Frequency { get; set; }
        private PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingFrequency Frequency_DefaultValue { get; set; }

        /// <summary>
        /// The minimum time in milliseconds between notes. If the notes are closer to each other than this, the sonification for the track will be skipped to the next note which fulfills it.
        /// </summary>
        /// <value>dictionary or object</value>
        public PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

        /// <summary>
        /// _Experimental_. Mapping point properties onto the highpass filter frequency, affecting the high-frequency range of the instrument.
        /// </summary>
        /// <value>dictionary or object</value>
        public PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingHighpass Highpass { get; set; }
        private PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingHighpass Highpass_DefaultValue { get; set; }

        /// <summary>
        /// _Experimental_. Mapping point properties onto the lowpass filter frequency, affecting the low-frequency range of the instrument.
        /// </summary>
        /// <value>dictionary or object</value>
        public PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingLowpass Lowpass { get; set; }
        private PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingLowpass Lowpass_DefaultValue { get; set; }

        /// <summary>
        /// How long a single note lasts in milliseconds.
        /// </summary>
        /// <value>dictionary or object</value>
        public PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration { get; set; }
        private PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }

        /// <summary>
        /// Mapping of the point property with pan, allowing reflecting the data point value with stereo sound. Panning ranges from left speaker (`-1`) to the right speaker (`1`).
        /// </summary>
        /// <value>dictionary or object</value>
        public PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingPan Pan { get; set; }
        private PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingPan Pan_DefaultValue { get; set; }

        /// <summary>
        /// Mapping point properties onto the pitch (in Hz) of the instrument.
        /// </summary>
        /// <value>dictionary or object</value>
        public PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingPitch Pitch { get; set; }
        private PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingPitch Pitch_DefaultValue { get; set; }

        /// <summary>
        /// Mapping point properties onto the pitch (in Hz) of the instrument.
        /// </summary>
        /// <value>string or function</value>
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }

        /// <summary>
        /// Mapping point properties onto the pitch (in Hz) of the instrument.
        /// </summary>
        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }

        /// <summary>
        /// Mapping a point property with the delay of the play action.
        /// </summary>
        /// <value>dictionary or object</value>
        public PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay { get; set; }
        private PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }

        /// <summary>
        /// Mapping a property (X or Y) to time. For example if `x` value is `100` and mapped to time, then time whill be 100 milliseconds.
        /// </summary>
        /// <value>"x" | "y" | "index" | "time"</value>
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }

        /// <summary>
        /// Mapping a property (X or Y) to time. For example if `x` value is `100` and mapped to time, then time whill be 100 milliseconds.
        /// </summary>
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }

        /// <summary>
        /// Modifies the volume of the track with an oscillator. The `speed` and `depth` are mapped to separate point properties.
        /// </summary>
        /// <value>dictionary or object</value>
        public PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingTremolo Tremolo { get; set; }
        private PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingTremolo Tremolo_DefaultValue { get; set; }

        /// <summary>
        /// Mapping point properties onto the volume of the track.
        /// </summary>
        /// <value>dictionary or object</value>
        public PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingVolume Volume { get; set; }
        private PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingVolume Volume_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }
        
        public PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMapping()
        {
            Frequency = Frequency_DefaultValue = new PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingNoteDuration();
            Pan = Pan_DefaultValue = new PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingPan();
            // Pitch, PitchString and PitchNumber all write the key "pitch"; a later one replaces an
            // earlier one.
            Pitch = Pitch_DefaultValue = new PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingPitch();
            // The default is the string "null", so a real null reference counts as set.
            PitchString = PitchString_DefaultValue = "null";
            // The default is null. Any number, including 0, is emitted as "pitch".
            PitchNumber = PitchNumber_DefaultValue = default;
            PlayDelay = PlayDelay_DefaultValue = new PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingPlayDelay();
            // The default includes the single quotes, so plain x differs from it and is emitted as
            // "time".
            Time = Time_DefaultValue = "'x'";
            // TimeNumber shares the key "time" with Time and replaces it if both are set.
            TimeNumber = TimeNumber_DefaultValue = default;
            Tremolo = Tremolo_DefaultValue = new PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingTremolo();
            Volume = Volume_DefaultValue = new PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingVolume();
            CustomFields = new System.Collections.Hashtable();
        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
                return h;
            // Each nested mapping is included only when its own table is non-empty. Checking it
            // also caches that table.
            if (Frequency.IsDirty(highcharts))
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            if (GapBetweenNotes.IsDirty(highcharts))
                h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts));
            if (Highpass.IsDirty(highcharts))
                h.Add("highpass", Highpass.ToHashtable(highcharts));
            if (Lowpass.IsDirty(highcharts))
                h.Add("lowpass", Lowpass.ToHashtable(highcharts));
            if (NoteDuration.IsDirty(highcharts))
                h.Add("noteDuration", NoteDuration.ToHashtable(highcharts));
            if (Pan.IsDirty(highcharts))
                h.Add("pan", Pan.ToHashtable(highcharts));
            // The first of the three "pitch" sources. The two branches after it add the same key.
            if (Pitch.IsDirty(highcharts))
                h.Add("pitch", Pitch.ToHashtable(highcharts));
            // The string form is compared with the "null" default by value.
            if (PitchString != PitchString_DefaultValue)
                h["pitch"] = PitchString;
            // This replaces the object Pitch or PitchString if either was already emitted.
            if (PitchNumber != PitchNumber_DefaultValue)
                h["pitch"] = PitchNumber;
            if (PlayDelay.IsDirty(highcharts))
                h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            // Time and TimeNumber both use the key "time"; TimeNumber replaces Time.
            if (Time != Time_DefaultValue)
                h.Add("time", Time);
            if (TimeNumber != TimeNumber_DefaultValue)
                h["time"] = TimeNumber;
            if (Tremolo.IsDirty(highcharts))
                h.Add("tremolo", Tremolo.ToHashtable(highcharts));
            if (Volume.IsDirty(highcharts))
                h.Add("volume", Volume.ToHashtable(highcharts));
            // Custom keys never override emitted options. A custom "pitch" appears only when none
            // of the three pitch sources was added.
            if (CustomFields.Count > 0)
            {
                foreach (var k in CustomFields.Keys)
                {
                    if (!h.ContainsKey(k))
                    {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string until ToHashtable has filled the table.
            if (h.Count > 0)
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // This triggers the build and freezes the cache.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
