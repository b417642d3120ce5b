/*
 * Collects the sonification mapping of a default instrument. Each of ten nested mapping objects is
 * added under its key only when its IsDirty reports changes, and there are alternative string and
 * number forms for pitch and time. The steps run in a fixed order, and for 'pitch' and 'time'
 * later steps replace earlier ones through the indexer, so the last form that was set wins. The
 * finished table is cached in h: after the first non-empty build, later changes are not seen, and
 * ToJSON only serializes that cache.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class ScatterSeriesSonificationDefaultInstrumentOptionsMapping : BaseObject
    {
        public ScatterSeriesSonificationDefaultInstrumentOptionsMapping()
        {
            this.Frequency = Frequency_DefaultValue = new ScatterSeriesSonificationDefaultInstrumentOptionsMappingFrequency();
            this.GapBetweenNotes = GapBetweenNotes_DefaultValue = new ScatterSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes();
            this.Highpass = Highpass_DefaultValue = new ScatterSeriesSonificationDefaultInstrumentOptionsMappingHighpass();
            this.Lowpass = Lowpass_DefaultValue = new ScatterSeriesSonificationDefaultInstrumentOptionsMappingLowpass();
            this.NoteDuration = NoteDuration_DefaultValue = new ScatterSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration();
            this.Pan = Pan_DefaultValue = new ScatterSeriesSonificationDefaultInstrumentOptionsMappingPan();
            this.Pitch = Pitch_DefaultValue = new ScatterSeriesSonificationDefaultInstrumentOptionsMappingPitch();
            // PitchString defaults to the text "null" and PitchNumber to a real null. They are
            // compared differently, by string value and by nullable value respectively.
            this.PitchString = PitchString_DefaultValue = @"null";
            this.PitchNumber = PitchNumber_DefaultValue = null;
            this.PlayDelay = PlayDelay_DefaultValue = new ScatterSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay();
            // Time defaults to a string that includes the single quotes, so assigning x without
            // quotes counts as a change and is written.
            this.Time = Time_DefaultValue = @"'x'";
            this.TimeNumber = TimeNumber_DefaultValue = null;
            this.Tremolo = Tremolo_DefaultValue = new ScatterSeriesSonificationDefaultInstrumentOptionsMappingTremolo();
            this.Volume = Volume_DefaultValue = new ScatterSeriesSonificationDefaultInstrumentOptionsMappingVolume();
            // CustomFields starts as an empty Hashtable. Replacing it with null makes ToHashtable
            // throw at its Count check.
            this.CustomFields = new Hashtable();
        }

        public ScatterSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency { get; set; }
        private ScatterSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency_DefaultValue { get; set; }

        public ScatterSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private ScatterSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

        public ScatterSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass { get; set; }
        private ScatterSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass_DefaultValue { get; set; }

        public ScatterSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass { get; set; }
        private ScatterSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass_DefaultValue { get; set; }

        public ScatterSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration { get; set; }
        private ScatterSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }

        public ScatterSeriesSonificationDefaultInstrumentOptionsMappingPan Pan { get; set; }
        private ScatterSeriesSonificationDefaultInstrumentOptionsMappingPan Pan_DefaultValue { get; set; }

        public ScatterSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch { get; set; }
        private ScatterSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch_DefaultValue { get; set; }

        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }

        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }

        public ScatterSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay { get; set; }
        private ScatterSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }

        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }

        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }

        public ScatterSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo { get; set; }
        private ScatterSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo_DefaultValue { get; set; }

        public ScatterSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume { get; set; }
        private ScatterSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        private Hashtable h = new Hashtable();

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A table with entries is returned unchanged, so entries are added only once and Add
            // never meets a key left over from an earlier call. An empty table is rebuilt on every
            // call.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // Each nested property must be non-null. IsDirty fills the child's cached table, so
            // the ToHashtable call that follows returns the same instance, nested here by
            // reference.
            if (this.Frequency.IsDirty(highcharts))
            {
                this.h.Add("frequency", Frequency.ToHashtable(highcharts));
            }

            if (this.GapBetweenNotes.IsDirty(highcharts))
            {
                this.h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts));
            }

            if (this.Highpass.IsDirty(highcharts))
            {
                this.h.Add("highpass", Highpass.ToHashtable(highcharts));
            }

            if (this.Lowpass.IsDirty(highcharts))
            {
                this.h.Add("lowpass", Lowpass.ToHashtable(highcharts));
            }

            if (this.NoteDuration.IsDirty(highcharts))
            {
                this.h.Add("noteDuration", NoteDuration.ToHashtable(highcharts));
            }

            if (this.Pan.IsDirty(highcharts))
            {
                this.h.Add("pan", Pan.ToHashtable(highcharts));
            }

            if (this.Pitch.IsDirty(highcharts))
            {
                this.h.Add("pitch", Pitch.ToHashtable(highcharts));
            }

            // The indexer is used rather than Add because 'pitch' may already hold the Pitch
            // object's table, and a changed PitchString replaces it.
            if (this.PitchString != this.PitchString_DefaultValue)
            {
                this.h["pitch"] = PitchString;
            }

            // Applied after PitchString, so it wins over both earlier forms. Example: non-empty
            // Pitch.CustomFields, PitchString = "c4" and PitchNumber = 440 give "pitch": 440.
            if (this.PitchNumber != this.PitchNumber_DefaultValue)
            {
                this.h["pitch"] = PitchNumber;
            }

            if (this.PlayDelay.IsDirty(highcharts))
            {
                this.h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }

            // Add is safe here because no earlier step writes 'time'.
            if (this.Time != this.Time_DefaultValue)
            {
                this.h.Add("time", Time);
            }

            // TimeNumber replaces Time. Example: Time = "y" and TimeNumber = 100 give "time": 100,
            // and TimeNumber alone gives the number even when Time was never changed.
            if (this.TimeNumber != this.TimeNumber_DefaultValue)
            {
                this.h["time"] = TimeNumber;
            }

            if (this.Tremolo.IsDirty(highcharts))
            {
                this.h.Add("tremolo", Tremolo.ToHashtable(highcharts));
            }

            if (this.Volume.IsDirty(highcharts))
            {
                this.h.Add("volume", Volume.ToHashtable(highcharts));
            }

            // Custom keys that match a built-in key already written, such as 'pitch', are ignored.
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

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                // Nested Hashtables serialize as nested JSON objects, so the whole mapping subtree
                // comes out as one string.
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Building happens here as a side effect: the parent's IsDirty call is what first
            // fills and caches this table.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
