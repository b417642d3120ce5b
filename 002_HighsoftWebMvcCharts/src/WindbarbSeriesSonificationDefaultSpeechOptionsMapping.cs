/*
 * Builds the "mapping" section of the windbarb series' default speech sonification options as a
 * Hashtable ready for JSON. The constructor creates each nested mapping object and also keeps it
 * as that property's default. ToHashtable adds a nested object only when its own IsDirty reports
 * output, and adds a scalar only when it differs from its default. Custom fields then fill in any
 * keys still unused. The first non-empty result is cached in h, and ToJSON serializes only that
 * cache, so ToHashtable or IsDirty must run before ToJSON yields anything.
 */
using System.Collections;
using System.Linq;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Mapping options for the default speech options of the series sonification.
    /// </summary>
    public class WindbarbSeriesSonificationDefaultSpeechOptionsMapping : BaseObject
    {
        /// <summary>
        /// Result cache shared by ToHashtable, ToJSON and IsDirty. Nothing clears it, so once it
        /// holds a key, later property changes are not reflected. While it stays empty, each call
        /// rebuilds it from scratch.
        /// </summary>
        Hashtable h = new Hashtable();

        public WindbarbSeriesSonificationDefaultSpeechOptionsMapping()
        {
            // Each default field holds the same reference as its property. Nested objects are
            // still tested through IsDirty rather than by reference, so assigning a fresh,
            // unconfigured instance emits nothing.
            Frequency = Frequency_DefaultValue = new WindbarbSeriesSonificationDefaultSpeechOptionsMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new WindbarbSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new WindbarbSeriesSonificationDefaultSpeechOptionsMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new WindbarbSeriesSonificationDefaultSpeechOptionsMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new WindbarbSeriesSonificationDefaultSpeechOptionsMappingNoteDuration();
            Pan = Pan_DefaultValue = new WindbarbSeriesSonificationDefaultSpeechOptionsMappingPan();
            Pitch = Pitch_DefaultValue = new WindbarbSeriesSonificationDefaultSpeechOptionsMappingPitch();
            // The default is the four-character text "null", not a null reference. Setting
            // PitchString to null therefore counts as a change and stores a null value under
            // "pitch".
            PitchString = PitchString_DefaultValue = "null";
            PitchNumber = PitchNumber_DefaultValue = null;
            PlayDelay = PlayDelay_DefaultValue = new WindbarbSeriesSonificationDefaultSpeechOptionsMappingPlayDelay();
            // The default text includes the single quotes. Any other value, including null, is
            // written under "time".
            Time = Time_DefaultValue = "'x'";
            TimeNumber = TimeNumber_DefaultValue = null;
            Tremolo = Tremolo_DefaultValue = new WindbarbSeriesSonificationDefaultSpeechOptionsMappingTremolo();
            Volume = Volume_DefaultValue = new WindbarbSeriesSonificationDefaultSpeechOptionsMappingVolume();
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Mapping for frequency
        /// </summary>
        public WindbarbSeriesSonificationDefaultSpeechOptionsMappingFrequency Frequency { get; set; }
        private WindbarbSeriesSonificationDefaultSpeechOptionsMappingFrequency Frequency_DefaultValue;
        /// <summary>
        /// Mapping for gapBetweenNotes
        /// </summary>
        public WindbarbSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private WindbarbSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue;
        /// <summary>
        /// Mapping for highpass filter.
        /// </summary>
        public WindbarbSeriesSonificationDefaultSpeechOptionsMappingHighpass Highpass { get; set; }
        private WindbarbSeriesSonificationDefaultSpeechOptionsMappingHighpass Highpass_DefaultValue;
        /// <summary>
        /// Mapping for lowpass filter.
        /// </summary>
        public WindbarbSeriesSonificationDefaultSpeechOptionsMappingLowpass Lowpass { get; set; }
        private WindbarbSeriesSonificationDefaultSpeechOptionsMappingLowpass Lowpass_DefaultValue;
        /// <summary>
        /// Mapping for noteDuration
        /// </summary>
        public WindbarbSeriesSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration { get; set; }
        private WindbarbSeriesSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration_DefaultValue;
        /// <summary>
        /// Mapping for stereo panning.
        /// </summary>
        public WindbarbSeriesSonificationDefaultSpeechOptionsMappingPan Pan { get; set; }
        private WindbarbSeriesSonificationDefaultSpeechOptionsMappingPan Pan_DefaultValue;
        /// <summary>
        /// Mapping for pitch
        /// </summary>
        public WindbarbSeriesSonificationDefaultSpeechOptionsMappingPitch Pitch { get; set; }
        private WindbarbSeriesSonificationDefaultSpeechOptionsMappingPitch Pitch_DefaultValue;
        /// <summary>
        /// PitchString and PitchNumber both write the same "pitch" key that the Pitch object uses;
        /// see ToHashtable for which one wins.
        /// </summary>
        public string PitchString { get; set; }
        private string PitchString_DefaultValue;
        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue;
        /// <summary>
        /// Mapping for playDelay.
        /// </summary>
        public WindbarbSeriesSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay { get; set; }
        private WindbarbSeriesSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay_DefaultValue;
        /// <summary>
        /// Time and TimeNumber share the "time" key; TimeNumber takes precedence when both differ
        /// from their defaults.
        /// </summary>
        public string Time { get; set; }
        private string Time_DefaultValue;
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue;
        /// <summary>
        /// Mapping for tremolo speed and depth.
        /// </summary>
        public WindbarbSeriesSonificationDefaultSpeechOptionsMappingTremolo Tremolo { get; set; }
        private WindbarbSeriesSonificationDefaultSpeechOptionsMappingTremolo Tremolo_DefaultValue;
        /// <summary>
        /// Mapping functions for volume
        /// </summary>
        public WindbarbSeriesSonificationDefaultSpeechOptionsMappingVolume Volume { get; set; }
        private WindbarbSeriesSonificationDefaultSpeechOptionsMappingVolume Volume_DefaultValue;

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Converts the object to a Hashtable that can be easily converted to JSON
        /// </summary>
        /// <param name="highcharts">The highcharts instance to use the values from.</param>
        /// <returns>A Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returns the cached table unchanged, because the properties are not re-read once the
            // table is non-empty.
            if (h.Count > 0)
            {
                return h;
            }

            // IsDirty runs the child's ToHashtable, which fills the child's own cache; the
            // following ToHashtable call then returns that same cached table.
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

            // The indexer overwrites rather than adds, so the last pitch source set wins: the
            // Pitch object, then PitchString, then PitchNumber. For example, Pitch.Max = "c5" with
            // PitchNumber = 60 leaves "pitch" as 60.
            if (PitchString != PitchString_DefaultValue)
            {
                h["pitch"] = PitchString;
            }

            // A nullable comparison: any non-null number differs from the null default and is
            // emitted.
            if (PitchNumber != PitchNumber_DefaultValue)
            {
                h["pitch"] = PitchNumber;
            }

            if (PlayDelay.IsDirty(highcharts))
            {
                h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }

            // Add is safe here because nothing earlier writes "time". TimeNumber below then
            // replaces the value through the indexer: Time = "y" with TimeNumber = 3 yields
            // "time": 3.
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

            // Custom entries run last, and only for keys not already present. A custom "pitch" is
            // ignored whenever any pitch source above was set.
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
        /// Converts the object to JSON that can be consumed by Highcharts.
        /// </summary>
        /// <param name="highcharts">The highcharts instance to use the values from.</param>
        /// <returns>A JSON string.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Reads only the cache, so it returns an empty string if ToHashtable has not run yet
            // or produced no keys.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Checks whether the object has changed since instantiation, indicating that it should be
        /// rendered.
        /// </summary>
        /// <param name="highcharts">The highcharts instance to use the values from.</param>
        /// <returns>A boolean indicating whether the object should be rendered.</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Has the side effect of building and caching the table that ToJSON later serializes.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
