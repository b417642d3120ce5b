using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Several properties here share one output key: Pitch, PitchString and PitchNumber all write
    /// "pitch", and Time and TimeNumber both write "time".
    /// </summary>
    public class FunnelSeriesSonificationDefaultSpeechOptionsMapping : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Wrapper class for all the properties on Charts Options's Funnel Series Sonification Default Speech Options Mapping option.
        /// </summary>
        public FunnelSeriesSonificationDefaultSpeechOptionsMapping()
        {

            Frequency = Frequency_DefaultValue = new FunnelSeriesSonificationDefaultSpeechOptionsMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new FunnelSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new FunnelSeriesSonificationDefaultSpeechOptionsMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new FunnelSeriesSonificationDefaultSpeechOptionsMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new FunnelSeriesSonificationDefaultSpeechOptionsMappingNoteDuration();
            Pan = Pan_DefaultValue = new FunnelSeriesSonificationDefaultSpeechOptionsMappingPan();
            Pitch = Pitch_DefaultValue = new FunnelSeriesSonificationDefaultSpeechOptionsMappingPitch();
            // The default is the four-character text "null", not a null reference. Assigning a
            // real null differs from it and writes "pitch" as null.
            PitchString = PitchString_DefaultValue = "null";
            PitchNumber = PitchNumber_DefaultValue = null;
            PlayDelay = PlayDelay_DefaultValue = new FunnelSeriesSonificationDefaultSpeechOptionsMappingPlayDelay();
            // The default includes the quote characters, so only a string with exactly that text
            // counts as unchanged.
            Time = Time_DefaultValue = "'x'";
            TimeNumber = TimeNumber_DefaultValue = null;
            Tremolo = Tremolo_DefaultValue = new FunnelSeriesSonificationDefaultSpeechOptionsMappingTremolo();
            Volume = Volume_DefaultValue = new FunnelSeriesSonificationDefaultSpeechOptionsMappingVolume();
            CustomFields = new System.Collections.Hashtable();
        }

        public FunnelSeriesSonificationDefaultSpeechOptionsMappingFrequency Frequency { get; set; }
        #nullable enable
        private FunnelSeriesSonificationDefaultSpeechOptionsMappingFrequency Frequency_DefaultValue { get; set; }
        #nullable disable

        public FunnelSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        #nullable enable
        private FunnelSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        #nullable disable

        public FunnelSeriesSonificationDefaultSpeechOptionsMappingHighpass Highpass { get; set; }
        #nullable enable
        private FunnelSeriesSonificationDefaultSpeechOptionsMappingHighpass Highpass_DefaultValue { get; set; }
        #nullable disable

        public FunnelSeriesSonificationDefaultSpeechOptionsMappingLowpass Lowpass { get; set; }
        #nullable enable
        private FunnelSeriesSonificationDefaultSpeechOptionsMappingLowpass Lowpass_DefaultValue { get; set; }
        #nullable disable

        public FunnelSeriesSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration { get; set; }
        #nullable enable
        private FunnelSeriesSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        #nullable disable

        public FunnelSeriesSonificationDefaultSpeechOptionsMappingPan Pan { get; set; }
        #nullable enable
        private FunnelSeriesSonificationDefaultSpeechOptionsMappingPan Pan_DefaultValue { get; set; }
        #nullable disable

        public FunnelSeriesSonificationDefaultSpeechOptionsMappingPitch Pitch { get; set; }
        #nullable enable
        private FunnelSeriesSonificationDefaultSpeechOptionsMappingPitch Pitch_DefaultValue { get; set; }
        #nullable disable
        /// <summary>
        /// The pitch of the note, can be either a number, a musical note name in
        /// the form [A-Ha-h][0-9], or a frequency ending in Hz.
        /// 
        /// 
        /// </summary>
        public string PitchString { get; set; }
        #nullable enable
        private string PitchString_DefaultValue { get; set; }
        #nullable disable
        /// <summary>
        /// The pitch of the note, can be either a number, a musical note name in
        /// the form [A-Ha-h][0-9], or a frequency ending in Hz.
        /// 
        /// 
        /// </summary>
        public double? PitchNumber { get; set; }
        #nullable enable
        private double? PitchNumber_DefaultValue { get; set; }
        #nullable disable
        public FunnelSeriesSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay { get; set; }
        #nullable enable
        private FunnelSeriesSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        #nullable disable
        /// <summary>
        /// The time position in the sonification to place the note.
        /// </summary>
        public string Time { get; set; }
        #nullable enable
        private string Time_DefaultValue { get; set; }
        #nullable disable
        /// <summary>
        /// The time position in the sonification to place the note.
        /// </summary>
        public double? TimeNumber { get; set; }
        #nullable enable
        private double? TimeNumber_DefaultValue { get; set; }
        #nullable disable
        public FunnelSeriesSonificationDefaultSpeechOptionsMappingTremolo Tremolo { get; set; }
        #nullable enable
        private FunnelSeriesSonificationDefaultSpeechOptionsMappingTremolo Tremolo_DefaultValue { get; set; }
        #nullable disable

        public FunnelSeriesSonificationDefaultSpeechOptionsMappingVolume Volume { get; set; }
        #nullable enable
        private FunnelSeriesSonificationDefaultSpeechOptionsMappingVolume Volume_DefaultValue { get; set; }
        #nullable disable

        /// <summary>
        /// Custom properties.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        /// This function returns a HashTable that represents the Object and its options.
        /// <returns>The current object as a Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The cached table is returned unchanged once it has any entry.
            if (h.Count > 0)
            {
                return h;
            }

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
            // If more than one of Pitch, PitchString and PitchNumber is set, the later one replaces
            // the earlier "pitch".
            if (PitchString != PitchString_DefaultValue)
            {
                h["pitch"] = PitchString;
            }
            // For example, with PitchNumber = 440 and PitchString left at "null", only this branch
            // adds "pitch", and the value is 440.
            if (PitchNumber != PitchNumber_DefaultValue)
            {
                h["pitch"] = PitchNumber;
            }
            if (PlayDelay.IsDirty(highcharts))
            {
                h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }
            if (Time != Time_DefaultValue)
            {
                h.Add("time", Time);
            }
            // Setting both Time and TimeNumber makes TimeNumber replace the "time" from Time.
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
            if (CustomFields.Count > 0)
            {
                foreach (object k in CustomFields.Keys)
                {
                    // Typed keys win over custom fields with the same name, including the shared
                    // "pitch" and "time" keys.
                    if (!h.ContainsKey(k))
                    {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }

            return h;
        }

        /// This function returns a json string created using the information in this object.
        /// It takes the Highcharts object to get some misc options.
        ///<param name="highcharts">The current Highcharts object.</param>
        /// <returns>A string containing the current object as JSON.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string unless ToHashtable has already filled the cache.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// This function works out if the current object should be rendered.
        /// By checking if it has been modified from the default.
        /// <returns>True if the object's properties have been changed</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
