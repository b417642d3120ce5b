/*
 * Builds the option table for one sonification track mapping, where each audio setting is either a
 * nested option object or a plain value. ToHashtable gathers into the cached Hashtable h only the
 * settings that differ from their defaults, using camel-case keys. Nested objects are asked
 * IsDirty first, which builds and caches their own tables, so the following ToHashtable call on
 * them returns that same table. IsDirty here also goes through ToHashtable, while ToJSON only
 * serializes h, so ToJSON yields "" unless ToHashtable has already run and produced entries.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Highsoft.Web.Mvc.Charts;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    public class VennSeriesSonificationContextTracksMapping : BaseObject
    {
        /// <summary>
        /// Cached result shared by ToHashtable, ToJSON and IsDirty; this class only adds to it and
        /// never clears it.
        /// </summary>
        Hashtable h = new Hashtable();

        /// <summary>
        /// Each property starts as the same instance or value as its _DefaultValue twin, so a fresh
        /// object yields an empty table. For nested objects only their own IsDirty decides whether
        /// they are written.
        /// </summary>
        public VennSeriesSonificationContextTracksMapping()
        {
            this.Frequency = this.Frequency_DefaultValue = new VennSeriesSonificationContextTracksMappingFrequency();
            this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new VennSeriesSonificationContextTracksMappingGapBetweenNotes();
            this.Highpass = this.Highpass_DefaultValue = new VennSeriesSonificationContextTracksMappingHighpass();
            this.Lowpass = this.Lowpass_DefaultValue = new VennSeriesSonificationContextTracksMappingLowpass();
            this.NoteDuration = this.NoteDuration_DefaultValue = new VennSeriesSonificationContextTracksMappingNoteDuration();
            this.Pan = this.Pan_DefaultValue = new VennSeriesSonificationContextTracksMappingPan();
            this.Pitch = this.Pitch_DefaultValue = new VennSeriesSonificationContextTracksMappingPitch();
            // The default is the four-letter text "null", not a null reference, so assigning null
            // to PitchString counts as a change and writes a null "pitch" entry.
            this.PitchString = this.PitchString_DefaultValue = "null";
            this.PitchNumber = this.PitchNumber_DefaultValue = null;
            this.PlayDelay = this.PlayDelay_DefaultValue = new VennSeriesSonificationContextTracksMappingPlayDelay();
            // The default text includes the single quotes. A Time that differs from it by string
            // value is written under "time".
            this.Time = this.Time_DefaultValue = "'x'";
            this.TimeNumber = this.TimeNumber_DefaultValue = null;
            this.Tremolo = this.Tremolo_DefaultValue = new VennSeriesSonificationContextTracksMappingTremolo();
            this.Volume = this.Volume_DefaultValue = new VennSeriesSonificationContextTracksMappingVolume();
            this.CustomFields = new System.Collections.Hashtable();
        }
        public VennSeriesSonificationContextTracksMappingFrequency Frequency { get; set; }
        VennSeriesSonificationContextTracksMappingFrequency Frequency_DefaultValue { get; set; }
        public VennSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
        VennSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        public VennSeriesSonificationContextTracksMappingHighpass Highpass { get; set; }
        VennSeriesSonificationContextTracksMappingHighpass Highpass_DefaultValue { get; set; }
        public VennSeriesSonificationContextTracksMappingLowpass Lowpass { get; set; }
        VennSeriesSonificationContextTracksMappingLowpass Lowpass_DefaultValue { get; set; }
        public VennSeriesSonificationContextTracksMappingNoteDuration NoteDuration { get; set; }
        VennSeriesSonificationContextTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        public VennSeriesSonificationContextTracksMappingPan Pan { get; set; }
        VennSeriesSonificationContextTracksMappingPan Pan_DefaultValue { get; set; }
        public VennSeriesSonificationContextTracksMappingPitch Pitch { get; set; }
        VennSeriesSonificationContextTracksMappingPitch Pitch_DefaultValue { get; set; }
        public string PitchString { get; set; }
        string PitchString_DefaultValue { get; set; }
        public double? PitchNumber { get; set; }
        double? PitchNumber_DefaultValue { get; set; }
        public VennSeriesSonificationContextTracksMappingPlayDelay PlayDelay { get; set; }
        VennSeriesSonificationContextTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        public string Time { get; set; }
        string Time_DefaultValue { get; set; }
        public double? TimeNumber { get; set; }
        double? TimeNumber_DefaultValue { get; set; }
        public VennSeriesSonificationContextTracksMappingTremolo Tremolo { get; set; }
        VennSeriesSonificationContextTracksMappingTremolo Tremolo_DefaultValue { get; set; }
        public VennSeriesSonificationContextTracksMappingVolume Volume { get; set; }
        VennSeriesSonificationContextTracksMappingVolume Volume_DefaultValue { get; set; }
        /// <summary>
        /// custom parameters
        ///</summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h holds any entry it is returned unchanged, so property changes made after the
            // first non-empty build do not reach the output. An empty result is rebuilt on every
            // call.
            if (h.Count > 0)
            {
                return h;
            }

            // A nested object joins the table only when its own table is non-empty: a Frequency
            // with one custom field yields "frequency" holding that field, while an untouched one
            // adds no key.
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

            // "pitch" may already hold the nested Pitch table; this replaces it.
            if (PitchString != PitchString_DefaultValue)
            {
                h["pitch"] = PitchString;
            }

            // If PitchString or a changed Pitch object was also set, this replaces it.
            if (PitchNumber != PitchNumber_DefaultValue)
            {
                // Example: PitchNumber = 60 leaves "pitch" as 60 even when PitchString is "c4"; a
                // PitchNumber of null matches the default and writes nothing.
                h["pitch"] = PitchNumber;
            }

            if (PlayDelay.IsDirty(highcharts))
            {
                h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }

            if (Time != Time_DefaultValue)
            {
                // Add is used because no earlier step writes "time"; TimeNumber below uses the
                // indexer so that it can overwrite this entry.
                h.Add("time", Time);
            }

            // Time and TimeNumber share the "time" key; if both are changed, this replaces Time.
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

            // Custom keys are added only when absent, so a custom "pitch" or "volume" cannot
            // replace a built-in entry. The foreach casts each key to string, so a non-string key
            // throws InvalidCastException.
            if (CustomFields.Count > 0)
            {
                foreach (string key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            // Reads h without building it; an empty table gives "" rather than "{}".
            return h.Count > 0 ? Newtonsoft.Json.JsonConvert.SerializeObject(h) : ("");
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Testing for changes builds and caches the table, so the parent's later ToHashtable
            // call gets this same instance.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
