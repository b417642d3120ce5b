using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Maps point data to sound parameters. Nested objects are written only when their IsDirty
    /// reports entries; plain values are written only when they differ from their constructor
    /// defaults.
    /// </summary>
    public class SonificationDefaultInstrumentOptionsMapping : BaseObject
    {
        private Hashtable h = new Hashtable();
        public SonificationDefaultInstrumentOptionsMapping()
        {
            Frequency = Frequency_DefaultValue = new SonificationDefaultInstrumentOptionsMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new SonificationDefaultInstrumentOptionsMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new SonificationDefaultInstrumentOptionsMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new SonificationDefaultInstrumentOptionsMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new SonificationDefaultInstrumentOptionsMappingNoteDuration();
            Pan = Pan_DefaultValue = new SonificationDefaultInstrumentOptionsMappingPan();
            Pitch = Pitch_DefaultValue = new SonificationDefaultInstrumentOptionsMappingPitch();
            // The default is the text "null", not a null reference, so assigning null is treated
            // as a change.
            PitchString = PitchString_DefaultValue = "null";
            PitchNumber = PitchNumber_DefaultValue = null;
            PlayDelay = PlayDelay_DefaultValue = new SonificationDefaultInstrumentOptionsMappingPlayDelay();
            // The default includes the single quotes. Assigning plain x differs from it and is
            // written as "time": "x".
            Time = Time_DefaultValue = "'x'";
            TimeNumber = TimeNumber_DefaultValue = null;
            Tremolo = Tremolo_DefaultValue = new SonificationDefaultInstrumentOptionsMappingTremolo();
            Volume = Volume_DefaultValue = new SonificationDefaultInstrumentOptionsMappingVolume();
            CustomFields = new Hashtable();
        }

        public SonificationDefaultInstrumentOptionsMappingFrequency Frequency { get; set; }
        private SonificationDefaultInstrumentOptionsMappingFrequency Frequency_DefaultValue { get; set; }


        public SonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private SonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }


        public SonificationDefaultInstrumentOptionsMappingHighpass Highpass { get; set; }
        private SonificationDefaultInstrumentOptionsMappingHighpass Highpass_DefaultValue { get; set; }


        public SonificationDefaultInstrumentOptionsMappingLowpass Lowpass { get; set; }
        private SonificationDefaultInstrumentOptionsMappingLowpass Lowpass_DefaultValue { get; set; }


        public SonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration { get; set; }
        private SonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }


        public SonificationDefaultInstrumentOptionsMappingPan Pan { get; set; }
        private SonificationDefaultInstrumentOptionsMappingPan Pan_DefaultValue { get; set; }


        public SonificationDefaultInstrumentOptionsMappingPitch Pitch { get; set; }
        private SonificationDefaultInstrumentOptionsMappingPitch Pitch_DefaultValue { get; set; }


        /// <summary>
        /// Use a static string to specify pitch. If it's a numeric value, the pitch will
        /// be internally reinterpreted as a frequency, but if it's a standard note
        /// specification, e.g. `G2`, it will be read as a musical tune that will be
        /// rounded off according to the
        /// sonification.defaultInstrumentOptions.roundToMusicalNotes setting.
        /// </summary>
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }


        /// <summary>
        /// Use a static string to specify pitch. If it's a numeric value, the pitch will
        /// be internally reinterpreted as a frequency, but if it's a standard note
        /// specification, e.g. `G2`, it will be read as a musical tune that will be
        /// rounded off according to the
        /// sonification.defaultInstrumentOptions.roundToMusicalNotes setting.
        /// </summary>
        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }


        public SonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay { get; set; }
        private SonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }


        /// <summary>
        /// Maps a property to the time dimension, determining when the note should be
        /// played in the overall point or playback.
        /// </summary>
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }


        /// <summary>
        /// Maps a property to the time dimension, determining when the note should be
        /// played in the overall point or playback.
        /// </summary>
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }


        public SonificationDefaultInstrumentOptionsMappingTremolo Tremolo { get; set; }
        private SonificationDefaultInstrumentOptionsMappingTremolo Tremolo_DefaultValue { get; set; }


        public SonificationDefaultInstrumentOptionsMappingVolume Volume { get; set; }
        private SonificationDefaultInstrumentOptionsMappingVolume Volume_DefaultValue { get; set; }


        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Edits made after the first non-empty build are ignored, because the cached table is
        /// returned as is.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
              return h;
            }

            // Every nested object must be non-null here, or this method throws
            // NullReferenceException. IsDirty caches the child table, so the following ToHashtable
            // returns that same instance.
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

            // Pitch, PitchString and PitchNumber all write the "pitch" key; a later form replaces
            // an earlier one. For example, PitchNumber = 440 replaces a changed Pitch or
            // PitchString.
            if (Pitch.IsDirty(highcharts))
            {
                h.Add("pitch", Pitch.ToHashtable(highcharts));
            }

            if (PitchString != PitchString_DefaultValue)
            {
                h["pitch"] = PitchString;
            }

            if (PitchNumber != PitchNumber_DefaultValue)
            {
                h["pitch"] = PitchNumber;
            }

            if (PlayDelay.IsDirty(highcharts))
            {
                h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }

            // Time and TimeNumber share the "time" key the same way. TimeNumber defaults to null,
            // so TimeNumber = 0 is written and replaces a changed Time.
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
            // Custom fields are added after all mapped settings and skip keys already present, so
            // they cannot replace "pitch" or "time" once those are written.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!(h.ContainsKey(key)))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                string serializedString = JsonConvert.SerializeObject(h);

                return serializedString;
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts) {
            // The dirty check builds and caches the table.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
