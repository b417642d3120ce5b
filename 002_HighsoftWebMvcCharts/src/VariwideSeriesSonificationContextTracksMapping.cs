/*
 * Gathers the mapping options of a context track for variwide series sonification into a cached
 * key/value table. Most options are nested objects that are asked through IsDirty and, when
 * changed, stored as their own tables. Pitch has three forms and time has two; each group writes
 * one shared key, and later forms replace earlier ones. Plain values are compared with the
 * defaults recorded in the constructor, and custom fields fill keys still free. ToJSON serializes
 * only the table that a prior ToHashtable or IsDirty call built.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    using System;

    public class VariwideSeriesSonificationContextTracksMapping : BaseObject
    {
        /// <summary>
        /// Cache returned as is by ToHashtable once it holds an entry, so edits after the first
        /// non-empty build are not serialized.
        /// </summary>
        private Hashtable h = new Hashtable();

        public VariwideSeriesSonificationContextTracksMapping() 
        {
            // Each nested option object is also recorded as its own default, the same instance, so
            // change is detected through the object's IsDirty rather than by comparing references;
            // a freshly assigned instance is checked the same way.
            VariwideSeriesSonificationContextTracksMappingFrequency VariwideSeriesSonificationContextTracksMappingFrequency_Frequency = new VariwideSeriesSonificationContextTracksMappingFrequency(); Frequency = VariwideSeriesSonificationContextTracksMappingFrequency_Frequency; Frequency_DefaultValue = VariwideSeriesSonificationContextTracksMappingFrequency_Frequency;
            VariwideSeriesSonificationContextTracksMappingGapBetweenNotes VariwideSeriesSonificationContextTracksMappingGapBetweenNotes_GapBetweenNotes = new VariwideSeriesSonificationContextTracksMappingGapBetweenNotes(); GapBetweenNotes = VariwideSeriesSonificationContextTracksMappingGapBetweenNotes_GapBetweenNotes; GapBetweenNotes_DefaultValue = VariwideSeriesSonificationContextTracksMappingGapBetweenNotes_GapBetweenNotes;
            VariwideSeriesSonificationContextTracksMappingHighpass VariwideSeriesSonificationContextTracksMappingHighpass_Highpass = new VariwideSeriesSonificationContextTracksMappingHighpass(); Highpass = VariwideSeriesSonificationContextTracksMappingHighpass_Highpass; Highpass_DefaultValue = VariwideSeriesSonificationContextTracksMappingHighpass_Highpass;
            VariwideSeriesSonificationContextTracksMappingLowpass VariwideSeriesSonificationContextTracksMappingLowpass_Lowpass = new VariwideSeriesSonificationContextTracksMappingLowpass(); Lowpass = VariwideSeriesSonificationContextTracksMappingLowpass_Lowpass; Lowpass_DefaultValue = VariwideSeriesSonificationContextTracksMappingLowpass_Lowpass;
            VariwideSeriesSonificationContextTracksMappingNoteDuration VariwideSeriesSonificationContextTracksMappingNoteDuration_NoteDuration = new VariwideSeriesSonificationContextTracksMappingNoteDuration(); NoteDuration = VariwideSeriesSonificationContextTracksMappingNoteDuration_NoteDuration; NoteDuration_DefaultValue = VariwideSeriesSonificationContextTracksMappingNoteDuration_NoteDuration;
            VariwideSeriesSonificationContextTracksMappingPan VariwideSeriesSonificationContextTracksMappingPan_Pan = new VariwideSeriesSonificationContextTracksMappingPan(); Pan = VariwideSeriesSonificationContextTracksMappingPan_Pan; Pan_DefaultValue = VariwideSeriesSonificationContextTracksMappingPan_Pan;
            VariwideSeriesSonificationContextTracksMappingPitch VariwideSeriesSonificationContextTracksMappingPitch_Pitch = new VariwideSeriesSonificationContextTracksMappingPitch(); Pitch = VariwideSeriesSonificationContextTracksMappingPitch_Pitch; Pitch_DefaultValue = VariwideSeriesSonificationContextTracksMappingPitch_Pitch;
            // PitchString defaults to the four-letter text null, not a null reference, so
            // assigning a null reference counts as a change and writes null under pitch.
            string System_String_null_PitchString = "null"; PitchString_DefaultValue = System_String_null_PitchString; PitchString = System_String_null_PitchString;
            // PitchNumber and TimeNumber default to null, so any assigned number, zero included,
            // is emitted.
            System.Nullable<double> System_Nullable_double_PitchNumber = new System.Nullable<double>(); PitchNumber_DefaultValue = System_Nullable_double_PitchNumber; PitchNumber = System_Nullable_double_PitchNumber;
            VariwideSeriesSonificationContextTracksMappingPlayDelay VariwideSeriesSonificationContextTracksMappingPlayDelay_PlayDelay = new VariwideSeriesSonificationContextTracksMappingPlayDelay(); PlayDelay = VariwideSeriesSonificationContextTracksMappingPlayDelay_PlayDelay; PlayDelay_DefaultValue = VariwideSeriesSonificationContextTracksMappingPlayDelay_PlayDelay;
            // Time's default keeps its single quotes; assigning the bare x without quotes differs
            // and is written under time.
            string System_String_x_Time = "'x'"; Time_DefaultValue = System_String_x_Time; Time = System_String_x_Time;
            System.Nullable<double> System_Nullable_double_TimeNumber = new System.Nullable<double>(); TimeNumber_DefaultValue = System_Nullable_double_TimeNumber; TimeNumber = System_Nullable_double_TimeNumber;
            VariwideSeriesSonificationContextTracksMappingTremolo VariwideSeriesSonificationContextTracksMappingTremolo_Tremolo = new VariwideSeriesSonificationContextTracksMappingTremolo(); Tremolo = VariwideSeriesSonificationContextTracksMappingTremolo_Tremolo; Tremolo_DefaultValue = VariwideSeriesSonificationContextTracksMappingTremolo_Tremolo;
            VariwideSeriesSonificationContextTracksMappingVolume VariwideSeriesSonificationContextTracksMappingVolume_Volume = new VariwideSeriesSonificationContextTracksMappingVolume(); Volume = VariwideSeriesSonificationContextTracksMappingVolume_Volume; Volume_DefaultValue = VariwideSeriesSonificationContextTracksMappingVolume_Volume;
            
            
            this.CustomFields = new Hashtable();
        }
        
        public VariwideSeriesSonificationContextTracksMappingFrequency Frequency { get; set; }
        private VariwideSeriesSonificationContextTracksMappingFrequency Frequency_DefaultValue { get; set; }
        public VariwideSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private VariwideSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        public VariwideSeriesSonificationContextTracksMappingHighpass Highpass { get; set; }
        private VariwideSeriesSonificationContextTracksMappingHighpass Highpass_DefaultValue { get; set; }
        public VariwideSeriesSonificationContextTracksMappingLowpass Lowpass { get; set; }
        private VariwideSeriesSonificationContextTracksMappingLowpass Lowpass_DefaultValue { get; set; }
        public VariwideSeriesSonificationContextTracksMappingNoteDuration NoteDuration { get; set; }
        private VariwideSeriesSonificationContextTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        public VariwideSeriesSonificationContextTracksMappingPan Pan { get; set; }
        private VariwideSeriesSonificationContextTracksMappingPan Pan_DefaultValue { get; set; }
        public VariwideSeriesSonificationContextTracksMappingPitch Pitch { get; set; }
        private VariwideSeriesSonificationContextTracksMappingPitch Pitch_DefaultValue { get; set; }
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }
        public System.Nullable<double> PitchNumber { get; set; }
        private System.Nullable<double> PitchNumber_DefaultValue { get; set; }
        public VariwideSeriesSonificationContextTracksMappingPlayDelay PlayDelay { get; set; }
        private VariwideSeriesSonificationContextTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }
        public System.Nullable<double> TimeNumber { get; set; }
        private System.Nullable<double> TimeNumber_DefaultValue { get; set; }
        public VariwideSeriesSonificationContextTracksMappingTremolo Tremolo { get; set; }
        private VariwideSeriesSonificationContextTracksMappingTremolo Tremolo_DefaultValue { get; set; }
        public VariwideSeriesSonificationContextTracksMappingVolume Volume { get; set; }
        private VariwideSeriesSonificationContextTracksMappingVolume Volume_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }


        /// <summary>
        /// Returns the cached table at once when it has entries; otherwise the checks run in this
        /// order, and the order decides which form wins for pitch and time.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // The child's IsDirty builds and caches its table, so the following ToHashtable
            // returns that same table instead of building again.
            if (this.Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }

            if (this.GapBetweenNotes.IsDirty(highcharts))
            {
                h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts));
            }

            if (this.Highpass.IsDirty(highcharts))
            {
                h.Add("highpass", Highpass.ToHashtable(highcharts));
            }

            if (this.Lowpass.IsDirty(highcharts))
            {
                h.Add("lowpass", Lowpass.ToHashtable(highcharts));
            }

            if (this.NoteDuration.IsDirty(highcharts))
            {
                h.Add("noteDuration", NoteDuration.ToHashtable(highcharts));
            }

            if (this.Pan.IsDirty(highcharts))
            {
                h.Add("pan", Pan.ToHashtable(highcharts));
            }

            // The nested Pitch group, PitchString and PitchNumber all write the key "pitch". A
            // later form replaces an earlier one.
            if (this.Pitch.IsDirty(highcharts))
            {
                // Add works for the first pitch form since nothing before writes pitch; the later
                // forms use the indexer because Hashtable.Add throws on a key already present.
                h.Add("pitch", Pitch.ToHashtable(highcharts));
            }
            if (this.PitchString != this.PitchString_DefaultValue)
            {
                // Example: nested Pitch options changed and PitchString set to c4 gives pitch c4,
                // and the nested table is dropped from h.
                h["pitch"] = PitchString;
            }
            if (this.PitchNumber != this.PitchNumber_DefaultValue)
            {
                // Example: PitchString c4 and PitchNumber 60 both set gives pitch 60, since this
                // step runs last.
                h["pitch"] = PitchNumber;
            }

            if (this.PlayDelay.IsDirty(highcharts))
            {
                h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }
            // Time and TimeNumber share the key "time". If both differ from their defaults,
            // TimeNumber replaces Time.
            if (this.Time != this.Time_DefaultValue)
            {
                // Add works here because no earlier step writes time.
                h.Add("time", Time);
            }
            if (this.TimeNumber != this.TimeNumber_DefaultValue)
            {
                // Example: Time set to the bare y and TimeNumber 5 gives time 5; the indexer
                // replaces the entry Add wrote above.
                h["time"] = TimeNumber;
            }

            if (this.Tremolo.IsDirty(highcharts))
            {
                h.Add("tremolo", Tremolo.ToHashtable(highcharts));
            }

            // Volume is the last typed option, so every typed key is in h before custom fields are
            // considered.
            if (this.Volume.IsDirty(highcharts))
            {
                h.Add("volume", Volume.ToHashtable(highcharts));
            }

            // Custom fields cannot replace pitch, time or any other key written above; such keys
            // are skipped.
            if (this.CustomFields.Count > 0)
            {
                foreach (System.Object o in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(o))
                    {
                        h.Add(o, CustomFields[o]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Does not build h; before ToHashtable or IsDirty fills it, this returns an empty string.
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
        /// A parent's call here fills this object's cache as a side effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
