using Newtonsoft.Json;
using System.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <div class="highcharts-description">
    ///                 Defines what data values from the chart are mapped to
    ///                 what instrument parameters.
    ///             </div>
    /// </summary>
    public class PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMapping : BaseObject
    {
        
        /// <summary>
        /// Creates an instance of PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMapping, and initializes all properties to their corresponding default values.
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMapping()
        {
            // Each mapping target starts as its own empty child object; it is written only after
            // its own content changes.
            Frequency = Frequency_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingNoteDuration();
            Pan = Pan_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingPan();
            Pitch = Pitch_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingPitch();
            // Pitch, PitchString and PitchNumber all share the key "pitch"; the text default is
            // "null" and the number default is null.
            PitchString = PitchString_DefaultValue = "null";
            PitchNumber = PitchNumber_DefaultValue = null;
            PlayDelay = PlayDelay_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingPlayDelay();
            // The default text includes the single quotes, three characters 'x', so Time set to
            // plain x counts as changed.
            Time = Time_DefaultValue = "'x'";
            // Time and TimeNumber both write under the key "time".
            TimeNumber = TimeNumber_DefaultValue = null;
            Tremolo = Tremolo_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingTremolo();
            Volume = Volume_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingVolume();
            CustomFields = new System.Collections.Hashtable();
        }

        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// <div class="highcharts-description">
        ///                     Maps extreme values to frequencies on a frequency scale.
        ///                 </div>
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingFrequency Frequency { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingFrequency Frequency_DefaultValue { get; set; }

        /// <summary>
        /// <div class="highcharts-description">
        ///                 Defines mapping for gap between notes in milliseconds. Only used for discretized instruments.
        ///             </div>
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

        /// <summary>
        /// <div class="highcharts-description">
        ///                 Maps extreme values to highpass filter values.
        ///             </div>
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingHighpass Highpass { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingHighpass Highpass_DefaultValue { get; set; }

        /// <summary>
        /// <div class="highcharts-description">
        ///                     Maps extreme values to frequencies on a frequency scale for the
        ///                     lowpass filter option.
        ///                 </div>
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingLowpass Lowpass { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingLowpass Lowpass_DefaultValue { get; set; }

        /// <summary>
        /// <div class="highcharts-description">
        ///                 Defines mapping for note durations in milliseconds. Only used for discretized instruments.
        ///             </div>
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }

        /// <summary>
        /// <div class="highcharts-description">
        ///             Defines which data value should be mapped to the left/right
        ///             balance of the instrument.
        ///         </div>
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingPan Pan { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingPan Pan_DefaultValue { get; set; }

        /// <summary>
        /// <div class="highcharts-description">
        ///                     Defines which data value should be mapped to the pitch of the instrument. Scale
        ///                     min and max refers to frequency in Hz, note number or scale value (which is
        ///                     determined by `options.sonification.pointGrouping.groupedOptions.scaleType`).
        ///                 </div>
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingPitch Pitch { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingPitch Pitch_DefaultValue { get; set; }

        /// <summary>
        /// <div class="highcharts-description">
        ///                     Defines which data value should be mapped to the pitch of the instrument. Scale
        ///                     min and max refers to frequency in Hz, note number or scale value (which is
        ///                     determined by `options.sonification.pointGrouping.groupedOptions.scaleType`).
        ///                 </div>
        /// </summary>
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }

        /// <summary>
        /// <div class="highcharts-description">
        ///                     Defines which data value should be mapped to the pitch of the instrument. Scale
        ///                     min and max refers to frequency in Hz, note number or scale value (which is
        ///                     determined by `options.sonification.pointGrouping.groupedOptions.scaleType`).
        ///                 </div>
        /// </summary>
        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }

        /// <summary>
        /// <div class="highcharts-description">
        ///             Defines mapping for play delay in milliseconds, relative to `totalDuration`.
        ///             Only used for discretized instruments.
        ///         </div>
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }

        /// <summary>
        /// <div class="highcharts-description">
        ///                     Maps extreme values to times across the audible frequency. This is only
        ///                     usable for certain visualization modules. Typically the x axis.
        ///                 </div>
        /// </summary>
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }

        /// <summary>
        /// <div class="highcharts-description">
        ///                     Maps extreme values to times across the audible frequency. This is only
        ///                     usable for certain visualization modules. Typically the x axis.
        ///                 </div>
        /// </summary>
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }

        /// <summary>
        /// <div class="highcharts-description">
        ///             Defines which data value should be mapped to the instrument's tremolo tempo.
        ///             Also requires `tremoloDepth` to be mapped to have an effect.
        ///         </div>
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingTremolo Tremolo { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingTremolo Tremolo_DefaultValue { get; set; }

        /// <summary>
        /// <div class="highcharts-description">
        ///                     Defines which data value should be mapped to the volume of the instrument.
        ///                     This is heavily relied on for defining thresholds of when instruments
        ///                     are played, by defining a volume minimum value mapping to 0 dB, and
        ///                     a maximum value at some point when the instrument should not be played.
        ///                     See documentation on
        ///                     [dB](https://en.wikipedia.org/wiki/Decibel) for further reference.
        ///                 </div>
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingVolume Volume { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingVolume Volume_DefaultValue { get; set; }

        /// Optional custom fields
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Child mappings are written as nested tables, plain values as they are; custom fields
        /// come last.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            else
            {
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
                // The object form of pitch is checked first, then the text form, then the number
                // form.
                if (Pitch.IsDirty(highcharts))
                {
                    h.Add("pitch", Pitch.ToHashtable(highcharts));
                }
                if ((PitchString != PitchString_DefaultValue))
                {
                    h["pitch"] = PitchString;
                }
                if ((PitchNumber != PitchNumber_DefaultValue))
                {
                    h["pitch"] = PitchNumber;
                }
                if (PlayDelay.IsDirty(highcharts))
                {
                    h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
                }
                // String comparison is by value, so assigning the same "'x'" text again writes
                // nothing.
                if ((Time != Time_DefaultValue))
                {
                    h.Add("time", Time);
                }
                if ((TimeNumber != TimeNumber_DefaultValue))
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
                // A custom field is skipped when a typed mapping already uses its key, for example
                // "volume".
                if (CustomFields.Count > 0)
                {
                    foreach (object key in CustomFields.Keys)
                    {
                        if (!h.ContainsKey(key))
                        {
                            h.Add(key, CustomFields[key]);
                        }
                    }
                }
                return h;
            }
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
                return JsonConvert.SerializeObject(h);
            else
                return "";
        }
        /// <summary>
        /// Dirty when any mapping, plain value or custom field ends up in the table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
