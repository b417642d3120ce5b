/*
 * Builds the mapping table for sonification speech. Each nested mapping object (frequency,
 * gapBetweenNotes, highpass, lowpass, noteDuration, pan, pitch, playDelay, tremolo, volume) is
 * included only when its IsDirty reports entries. PitchString, PitchNumber, Time and TimeNumber
 * are instead compared with their constructor defaults. The nested tables come from each child's
 * own cache, so the result is a tree of Hashtables that JsonConvert serializes into nested JSON
 * objects. h caches the result once it is non-empty, and ToJSON returns "" until ToHashtable or
 * IsDirty has filled it.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Highsoft.Web.Mvc.Charts
{
    public class Scatter3dSeriesSonificationDefaultSpeechOptionsMapping: BaseObject
    {
        private Hashtable h = new Hashtable();
        public Scatter3dSeriesSonificationDefaultSpeechOptionsMapping()
        {
            // A nested option reaches the output only through its own IsDirty, so a freshly
            // created child must build an empty table to stay out.
            Scatter3dSeriesSonificationDefaultSpeechOptionsMappingFrequency Frequency_temp = new Scatter3dSeriesSonificationDefaultSpeechOptionsMappingFrequency();
            Frequency_DefaultValue = new Scatter3dSeriesSonificationDefaultSpeechOptionsMappingFrequency();
            Frequency = Frequency_temp;
            Scatter3dSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes_temp = new Scatter3dSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes();
            GapBetweenNotes_DefaultValue = new Scatter3dSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes();
            GapBetweenNotes = GapBetweenNotes_temp;
            Scatter3dSeriesSonificationDefaultSpeechOptionsMappingHighpass Highpass_temp = new Scatter3dSeriesSonificationDefaultSpeechOptionsMappingHighpass();
            Highpass_DefaultValue = new Scatter3dSeriesSonificationDefaultSpeechOptionsMappingHighpass();
            Highpass = Highpass_temp;
            Scatter3dSeriesSonificationDefaultSpeechOptionsMappingLowpass Lowpass_temp = new Scatter3dSeriesSonificationDefaultSpeechOptionsMappingLowpass();
            Lowpass_DefaultValue = new Scatter3dSeriesSonificationDefaultSpeechOptionsMappingLowpass();
            Lowpass = Lowpass_temp;
            Scatter3dSeriesSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration_temp = new Scatter3dSeriesSonificationDefaultSpeechOptionsMappingNoteDuration();
            NoteDuration_DefaultValue = new Scatter3dSeriesSonificationDefaultSpeechOptionsMappingNoteDuration();
            NoteDuration = NoteDuration_temp;
            Scatter3dSeriesSonificationDefaultSpeechOptionsMappingPan Pan_temp = new Scatter3dSeriesSonificationDefaultSpeechOptionsMappingPan();
            Pan_DefaultValue = new Scatter3dSeriesSonificationDefaultSpeechOptionsMappingPan();
            Pan = Pan_temp;
            Scatter3dSeriesSonificationDefaultSpeechOptionsMappingPitch Pitch_temp = new Scatter3dSeriesSonificationDefaultSpeechOptionsMappingPitch();
            Pitch_DefaultValue = new Scatter3dSeriesSonificationDefaultSpeechOptionsMappingPitch();
            Pitch = Pitch_temp;
            // PitchString defaults to the four-character text "null", not to a null reference.
            // Setting PitchString = null therefore differs and writes a null "pitch" entry, while
            // setting the text "null" writes nothing.
            string PitchString_temp = "null";
            PitchString_DefaultValue = "null";
            PitchString = PitchString_temp;
            // PitchNumber defaults to null, so any number, including 0, replaces whatever "pitch"
            // entry is already present.
            double? PitchNumber_temp = null;
            PitchNumber_DefaultValue = null;
            PitchNumber = PitchNumber_temp;
            Scatter3dSeriesSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay_temp = new Scatter3dSeriesSonificationDefaultSpeechOptionsMappingPlayDelay();
            PlayDelay_DefaultValue = new Scatter3dSeriesSonificationDefaultSpeechOptionsMappingPlayDelay();
            PlayDelay = PlayDelay_temp;
            // Time defaults to the text 'x' including the single quotes, so Time = "x" without
            // quotes differs from the default and is written.
            string Time_temp = "'x'";
            Time_DefaultValue = "'x'";
            Time = Time_temp;
            double? TimeNumber_temp = null;
            TimeNumber_DefaultValue = null;
            TimeNumber = TimeNumber_temp;
            Scatter3dSeriesSonificationDefaultSpeechOptionsMappingTremolo Tremolo_temp = new Scatter3dSeriesSonificationDefaultSpeechOptionsMappingTremolo();
            Tremolo_DefaultValue = new Scatter3dSeriesSonificationDefaultSpeechOptionsMappingTremolo();
            Tremolo = Tremolo_temp;
            Scatter3dSeriesSonificationDefaultSpeechOptionsMappingVolume Volume_temp = new Scatter3dSeriesSonificationDefaultSpeechOptionsMappingVolume();
            Volume_DefaultValue = new Scatter3dSeriesSonificationDefaultSpeechOptionsMappingVolume();
            Volume = Volume_temp;
            // CustomFields starts empty and must stay non-null, because ToHashtable reads its
            // Count.
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Property for setting the frequency
        /// </summary>
        public Scatter3dSeriesSonificationDefaultSpeechOptionsMappingFrequency Frequency { get; set; }
        private Scatter3dSeriesSonificationDefaultSpeechOptionsMappingFrequency Frequency_DefaultValue { get; set; }

        /// <summary>
        /// Property for setting the gapBetweenNotes
        /// </summary>
        public Scatter3dSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private Scatter3dSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

        /// <summary>
        /// Property for setting the highpass
        /// </summary>
        public Scatter3dSeriesSonificationDefaultSpeechOptionsMappingHighpass Highpass { get; set; }
        private Scatter3dSeriesSonificationDefaultSpeechOptionsMappingHighpass Highpass_DefaultValue { get; set; }

        /// <summary>
        /// Property for setting the lowpass
        /// </summary>
        public Scatter3dSeriesSonificationDefaultSpeechOptionsMappingLowpass Lowpass { get; set; }
        private Scatter3dSeriesSonificationDefaultSpeechOptionsMappingLowpass Lowpass_DefaultValue { get; set; }

        /// <summary>
        /// Property for setting the noteDuration
        /// </summary>
        public Scatter3dSeriesSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration { get; set; }
        private Scatter3dSeriesSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }

        /// <summary>
        /// Property for setting the pan
        /// </summary>
        public Scatter3dSeriesSonificationDefaultSpeechOptionsMappingPan Pan { get; set; }
        private Scatter3dSeriesSonificationDefaultSpeechOptionsMappingPan Pan_DefaultValue { get; set; }

        /// <summary>
        /// Property for setting the pitch
        /// </summary>
        public Scatter3dSeriesSonificationDefaultSpeechOptionsMappingPitch Pitch { get; set; }
        private Scatter3dSeriesSonificationDefaultSpeechOptionsMappingPitch Pitch_DefaultValue { get; set; }

        public String PitchString { get; set; }
        private String PitchString_DefaultValue { get; set; }

        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }

        /// <summary>
        /// Property for setting the playDelay
        /// </summary>
        public Scatter3dSeriesSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay { get; set; }
        private Scatter3dSeriesSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }

        /// <summary>
        /// How far in time into the sonification until the note or notes should
        /// start. This option is affectd by mappings, like note duration and tempo.
        /// By default the notes start when the user begins the sonifcation.
        /// </summary>
        public String Time { get; set; }
        private String Time_DefaultValue { get; set; }

        /// <summary>
        /// TimeNumber defaults to null, so any numeric time, including 0, is written and takes the
        /// "time" key.
        /// </summary>
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }

        /// <summary>
        /// Property for setting the tremolo
        /// </summary>
        public Scatter3dSeriesSonificationDefaultSpeechOptionsMappingTremolo Tremolo { get; set; }
        private Scatter3dSeriesSonificationDefaultSpeechOptionsMappingTremolo Tremolo_DefaultValue { get; set; }

        /// <summary>
        /// Property for setting the volume
        /// </summary>
        public Scatter3dSeriesSonificationDefaultSpeechOptionsMappingVolume Volume { get; set; }
        private Scatter3dSeriesSonificationDefaultSpeechOptionsMappingVolume Volume_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Children are added in a fixed order, then custom fields. Alternative forms of one
        /// parameter share a key, so a later form replaces an earlier one.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h has entries it is returned as is, so later changes to this object or to its
            // nested options are not reflected.
            if(h.Count > 0)
            {
                return h;
            }

            // The child's IsDirty builds and caches the child's table. The ToHashtable call inside
            // the block then returns that same instance, which is stored here by reference.
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }

            if (GapBetweenNotes.IsDirty(highcharts))
            {
                h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts));
            }

            // Highpass and Lowpass are included only when one of their own frequency, resonance or
            // custom entries was set, because their IsDirty depends on those.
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

            // Pitch, PitchString and PitchNumber all write "pitch". If a second one also differs
            // from its default, it replaces the earlier one.
            if (Pitch.IsDirty(highcharts))
            {
                // Pitch uses Add because no "pitch" key exists yet at this point. The two later
                // forms use the indexer, which adds or overwrites without throwing. Example: with
                // Pitch configured and PitchNumber = 4, the final entry is "pitch": 4.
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

            // Time and TimeNumber both write "time". If both differ from their defaults,
            // TimeNumber replaces Time.
            if (Time != Time_DefaultValue)
            {
                // Add cannot collide here, because no earlier step writes "time".
                h.Add("time", Time);
            }

            // Example: Time = "y" together with TimeNumber = 2 ends as "time": 2.
            if (TimeNumber != TimeNumber_DefaultValue)
            {
                h["time"] = TimeNumber;
            }

            // Tremolo and Volume are added after the time forms. Hashtable enumeration order is
            // not guaranteed, though, so the JSON key order can differ from this sequence.
            if (Tremolo.IsDirty(highcharts))
            {
                h.Add("tremolo", Tremolo.ToHashtable(highcharts));
            }

            if (Volume.IsDirty(highcharts))
            {
                h.Add("volume", Volume.ToHashtable(highcharts));
            }

            // Custom keys are added only if free. A custom "pitch" or "time" entry is dropped
            // whenever one of the named forms wrote that key; with no named entries, a custom key
            // passes through unchanged.
            if(CustomFields.Count > 0)
                foreach(var key in CustomFields.Keys)
                    if (!h.ContainsKey(key))
                        h.Add(key, CustomFields[key]);

            return h;
        }

        /// <summary>
        /// Serializes the cached table, including the nested child tables, into one JSON object,
        /// but never builds h itself.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
		{
			if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

			return "";
		}


		/// <summary>
		/// True exactly when the build produced at least one entry, and it leaves h filled for
		/// ToJSON.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
            return ToHashtable(highcharts).Count > 0;
		}


    }
}
