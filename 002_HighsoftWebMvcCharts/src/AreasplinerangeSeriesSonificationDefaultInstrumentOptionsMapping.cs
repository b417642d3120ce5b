/*
 * Assembles the sparse mapping table for the default sonification instrument. Child objects for
 * frequency, gaps, filters, duration, pan, pitch, play delay, tremolo and volume add their own
 * tables when their IsDirty reports content. The scalar alternatives for pitch and time are
 * compared against the constructor's defaults. Pitch and time each have several typed forms
 * writing one key, so the order of steps in ToHashtable decides which form survives. ToHashtable
 * or IsDirty stores the output in h, and ToJSON only serializes that stored table.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMapping : BaseObject
    {
        /// <summary>
        /// Once this table is non-empty, every later ToHashtable call returns it unchanged, so
        /// settings changed after that point are not emitted.
        /// </summary>
        private Hashtable h = new Hashtable();
        public AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMapping()
        {
            // Each child is stored both as the live value and as its default, but ToHashtable only
            // asks the child's IsDirty. A replacement child with no settings therefore emits
            // nothing, and assigning null makes ToHashtable throw NullReferenceException at that
            // IsDirty call.
            Frequency = Frequency_DefaultValue = new AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration();
            Pan = Pan_DefaultValue = new AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingPan();
            Pitch = Pitch_DefaultValue = new AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingPitch();
            // PitchString's default is the text "null", while PitchNumber's is a null reference,
            // so PitchString = null differs from its default and writes a null "pitch" entry.
            PitchString = PitchString_DefaultValue = "null";
            PitchNumber = PitchNumber_DefaultValue = null;
            PlayDelay = PlayDelay_DefaultValue = new AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay();
            // The default includes the single quotes, so Time = "x" without quotes differs from it
            // and is emitted as "x".
            Time = Time_DefaultValue = "'x'";
            TimeNumber = TimeNumber_DefaultValue = null;
            Tremolo = Tremolo_DefaultValue = new AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingTremolo();
            Volume = Volume_DefaultValue = new AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingVolume();
            CustomFields = new Hashtable();
        }
        public AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency { get; set; }

        private AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency_DefaultValue { get; set; }
        public AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }

        private AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        public AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass { get; set; }

        private AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass_DefaultValue { get; set; }
        public AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass { get; set; }

        private AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass_DefaultValue { get; set; }
        public AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration { get; set; }

        private AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        public AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingPan Pan { get; set; }

        private AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingPan Pan_DefaultValue { get; set; }
        public AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch { get; set; }

        private AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch_DefaultValue { get; set; }
        public string PitchString { get; set; }

        private string PitchString_DefaultValue { get; set; }
        public double? PitchNumber { get; set; }

        private double? PitchNumber_DefaultValue { get; set; }
        public AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay { get; set; }

        private AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        public string Time { get; set; }

        private string Time_DefaultValue { get; set; }
        public double? TimeNumber { get; set; }

        private double? TimeNumber_DefaultValue { get; set; }
        public AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo { get; set; }

        private AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo_DefaultValue { get; set; }
        public AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume { get; set; }

        private AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume_DefaultValue { get; set; }
        /// <summary>
        /// <p>Set an object containing custom properties for the AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMapping object, e.g. <code>options.customProperty = 'updatedSetting'</code>. This is useful for adding additional options that are supported by the Highsoft Web MVC API, but for some reason not yet implemented in the wrapper API. For example, it can also be handy if the default options are changed for the Highcharts JavaScript library, and the change has not been updated in the wrapper API.</p>
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Pitch, PitchString and PitchNumber share the key "pitch"; a later form replaces an
        /// earlier one. The same holds for Time and TimeNumber under "time".
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // The child's ToHashtable returns its own stored Hashtable, so that instance is nested
            // here directly.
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
            // Pitch has to use Add before the scalar forms run, or Add would throw on an existing
            // "pitch" key. Example: a dirty Pitch plus PitchString "c4" plus PitchNumber 60 ends
            // with "pitch" = 60.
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
            // Time is checked before TimeNumber so its Add cannot collide; with Time = "x" and
            // TimeNumber = 5 the table ends with "time" = 5.
            if (Time != Time_DefaultValue)
            {
                h.Add("time", Time);
            }
            // The nullable comparison makes any number, including 0, differ from the null default
            // and get emitted.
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
            // A custom "pitch" or "time" survives only when none of the typed forms for that key
            // was set.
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
        internal override string ToJSON(Highcharts highcharts)
        {
            // This returns an empty string until ToHashtable or IsDirty has produced an entry,
            // because it never builds the table itself.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // An empty table is the only test for dirtiness, so a mapping with only custom fields
            // still counts as dirty and is nested by its parent.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
