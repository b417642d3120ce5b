using System;
using System.Collections;
using System.Dynamic;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Instrument mapping options; children appear only when IsDirty reports changes, and scalars
    /// only when they differ from the constructor defaults.
    /// </summary>
    public class WindbarbSeriesSonificationDefaultInstrumentOptionsMapping : BaseObject
    {
        Hashtable h = new Hashtable();

        public WindbarbSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency { get; set; }
        private WindbarbSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency_DefaultValue { get; set; }

        /// <summary>
		/// Gap in milliseconds between the notes when playing small gaps between
        /// notes
		/// </summary>
        public WindbarbSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private WindbarbSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

        public WindbarbSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass { get; set; }
        private WindbarbSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass_DefaultValue { get; set; }

        public WindbarbSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass { get; set; }
        private WindbarbSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass_DefaultValue { get; set; }

        /// <summary>
		/// Note duration in milliseconds
		/// </summary>
        public WindbarbSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration { get; set; }
        private WindbarbSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }

        public WindbarbSeriesSonificationDefaultInstrumentOptionsMappingPan Pan { get; set; }
        private WindbarbSeriesSonificationDefaultInstrumentOptionsMappingPan Pan_DefaultValue { get; set; }

        /// <summary>
        /// Pitch, PitchString and PitchNumber all write the "pitch" key; a later form replaces an
        /// earlier one.
        /// </summary>
        public WindbarbSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch { get; set; }
        private WindbarbSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch_DefaultValue { get; set; }

        /// <summary>
		/// This property provides a fixed pitch string for the audio feedback,
        /// in cases when no data value contributes to the pitch.
		/// </summary>
        public string PitchString { get; set; }
        private String PitchString_DefaultValue { get; set; }

        /// <summary>
		/// This property provides a fixed pitch number for the audio feedback,
        /// in cases when no data value contributes to the pitch.
		/// </summary>
        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }

        /// <summary>
		/// Mapping options for play delay (wait time before instrument
        /// playback starts).
		/// </summary>
        public WindbarbSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay { get; set; }
        private WindbarbSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }

        /// <summary>
		/// This property provides a fixed time mapping x coordinate for the
        /// audio feedback, in cases when no data value contributes to the
		/// </summary>
        public string Time { get; set; }
        private String Time_DefaultValue { get; set; }

        /// <summary>
		/// This property provides a fixed time mapping x coordinate for the
        /// audio feedback, in cases when no data value contributes to the
		/// </summary>
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }

        public WindbarbSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo { get; set; }
        private WindbarbSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo_DefaultValue { get; set; }

        public WindbarbSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume { get; set; }
        private WindbarbSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume_DefaultValue { get; set; }
        
        /// <summary>
        /// Adds props not currently supported by the Highcharts wrapper in Highsoft.Web.Mvc.Charts.
        /// See the official Highcharts API documentation at api.highcharts.com for available properties.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        public WindbarbSeriesSonificationDefaultInstrumentOptionsMapping()
        {
            Frequency = Frequency_DefaultValue = new WindbarbSeriesSonificationDefaultInstrumentOptionsMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new WindbarbSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new WindbarbSeriesSonificationDefaultInstrumentOptionsMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new WindbarbSeriesSonificationDefaultInstrumentOptionsMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new WindbarbSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration();
            Pan = Pan_DefaultValue = new WindbarbSeriesSonificationDefaultInstrumentOptionsMappingPan();
            Pitch = Pitch_DefaultValue = new WindbarbSeriesSonificationDefaultInstrumentOptionsMappingPitch();
            // The default is the text "null", so a real null reference counts as a change.
            PitchString = PitchString_DefaultValue = "null";
            PitchNumber = PitchNumber_DefaultValue = null;
            PlayDelay = PlayDelay_DefaultValue = new WindbarbSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay();
            // The default includes the quote characters, so a value of x without them differs and
            // is emitted.
            Time = Time_DefaultValue = "'x'";
            TimeNumber = TimeNumber_DefaultValue = null;
            Tremolo = Tremolo_DefaultValue = new WindbarbSeriesSonificationDefaultInstrumentOptionsMappingTremolo();
            Volume = Volume_DefaultValue = new WindbarbSeriesSonificationDefaultInstrumentOptionsMappingVolume();

            CustomFields = new Hashtable();
        }

        /// <returns>A Hashtable representation of this object.</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A filled cache is returned as is, so changes to children or values after the first
            // build are not reflected.
            if (h.Count > 0) { return h; }
            if (Frequency.IsDirty(highcharts)) { h.Add("frequency", Frequency.ToHashtable(highcharts)); }
            if (GapBetweenNotes.IsDirty(highcharts)) { h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts)); }
            if (Highpass.IsDirty(highcharts)) { h.Add("highpass", Highpass.ToHashtable(highcharts)); }
            if (Lowpass.IsDirty(highcharts)) { h.Add("lowpass", Lowpass.ToHashtable(highcharts)); }
            if (NoteDuration.IsDirty(highcharts)) { h.Add("noteDuration", NoteDuration.ToHashtable(highcharts)); }
            if (Pan.IsDirty(highcharts)) { h.Add("pan", Pan.ToHashtable(highcharts)); }
            // Of the three "pitch" writers that are set, the last one wins.
            if (Pitch.IsDirty(highcharts)) { h.Add("pitch", Pitch.ToHashtable(highcharts)); }
            if (PitchString != PitchString_DefaultValue) { h["pitch"] = PitchString; }
            // Any number, 0 included, differs from the null default.
            if (PitchNumber != PitchNumber_DefaultValue) { h["pitch"] = PitchNumber; }
            if (PlayDelay.IsDirty(highcharts)) { h.Add("playDelay", PlayDelay.ToHashtable(highcharts)); }
            // If both Time and TimeNumber are set, TimeNumber replaces Time.
            if (Time != Time_DefaultValue) { h.Add("time", Time); }
            if (TimeNumber != TimeNumber_DefaultValue) { h["time"] = TimeNumber; }
            if (Tremolo.IsDirty(highcharts)) { h.Add("tremolo", Tremolo.ToHashtable(highcharts)); }
            if (Volume.IsDirty(highcharts)) { h.Add("volume", Volume.ToHashtable(highcharts)); }
            if (this.CustomFields.Count > 0)
            {
                // Custom keys never replace typed keys such as "pitch" or "time".
                foreach (object key in this.CustomFields.Keys) { if (!(h.ContainsKey(key))) { h.Add(key, this.CustomFields[key]); } }
            }
            return h;
        }

        /// <returns>A JSON representation of this object.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Empty string when nothing was built.
            if (h.Count > 0) { return JsonConvert.SerializeObject(h); }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
