/*
 * Assembles the speech mapping node from many child option objects plus a few scalar alternatives,
 * producing a nested table for the serializer. ToHashtable walks the children in a fixed order,
 * adding each one whose IsDirty is true. PitchString and PitchNumber can then replace the "pitch"
 * entry, and TimeNumber can replace "time", before custom keys that are still free are merged. The
 * table is cached in h, so the first non-empty build fixes the output, and ToJSON only returns
 * text after such a build.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Text.Encodings;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPieSonificationDefaultSpeechOptionsMapping : BaseObject
    {

        Hashtable h = new Hashtable();

        public PlotOptionsPieSonificationDefaultSpeechOptionsMapping()
        {
            Frequency = Frequency_DefaultValue = new PlotOptionsPieSonificationDefaultSpeechOptionsMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new PlotOptionsPieSonificationDefaultSpeechOptionsMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new PlotOptionsPieSonificationDefaultSpeechOptionsMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new PlotOptionsPieSonificationDefaultSpeechOptionsMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new PlotOptionsPieSonificationDefaultSpeechOptionsMappingNoteDuration();
            Pan = Pan_DefaultValue = new PlotOptionsPieSonificationDefaultSpeechOptionsMappingPan();
            Pitch = Pitch_DefaultValue = new PlotOptionsPieSonificationDefaultSpeechOptionsMappingPitch();
            // The default text is the four letters null, not a null reference. So PitchString =
            // null differs from it and writes a null "pitch".
            PitchString = PitchString_DefaultValue = "null";
            PitchNumber = PitchNumber_DefaultValue = null;
            PlayDelay = PlayDelay_DefaultValue = new PlotOptionsPieSonificationDefaultSpeechOptionsMappingPlayDelay();
            // The default includes the single quotes, so Time = "x" without quotes counts as
            // changed and is emitted.
            Time = Time_DefaultValue = "'x'";
            TimeNumber = TimeNumber_DefaultValue = null;
            Tremolo = Tremolo_DefaultValue = new PlotOptionsPieSonificationDefaultSpeechOptionsMappingTremolo();
            Volume = Volume_DefaultValue = new PlotOptionsPieSonificationDefaultSpeechOptionsMappingVolume();
            CustomFields = new Hashtable();
        }

        public PlotOptionsPieSonificationDefaultSpeechOptionsMappingFrequency Frequency { get; set; }
        private PlotOptionsPieSonificationDefaultSpeechOptionsMappingFrequency Frequency_DefaultValue { get; set; }
        public PlotOptionsPieSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private PlotOptionsPieSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        public PlotOptionsPieSonificationDefaultSpeechOptionsMappingHighpass Highpass { get; set; }
        private PlotOptionsPieSonificationDefaultSpeechOptionsMappingHighpass Highpass_DefaultValue { get; set; }
        public PlotOptionsPieSonificationDefaultSpeechOptionsMappingLowpass Lowpass { get; set; }
        private PlotOptionsPieSonificationDefaultSpeechOptionsMappingLowpass Lowpass_DefaultValue { get; set; }
        public PlotOptionsPieSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration { get; set; }
        private PlotOptionsPieSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        public PlotOptionsPieSonificationDefaultSpeechOptionsMappingPan Pan { get; set; }
        private PlotOptionsPieSonificationDefaultSpeechOptionsMappingPan Pan_DefaultValue { get; set; }
        public PlotOptionsPieSonificationDefaultSpeechOptionsMappingPitch Pitch { get; set; }
        private PlotOptionsPieSonificationDefaultSpeechOptionsMappingPitch Pitch_DefaultValue { get; set; }
        /// <summary>
        /// Alternative to the Pitch object. When changed, it replaces any nested pitch table in the
        /// output.
        /// </summary>
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }
        public Nullable<double> PitchNumber { get; set; }
        private Nullable<double> PitchNumber_DefaultValue { get; set; }
        public PlotOptionsPieSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay { get; set; }
        private PlotOptionsPieSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }
        /// <summary>
        /// Numeric alternative to Time that takes precedence over it when set.
        /// </summary>
        public Nullable<double> TimeNumber { get; set; }
        private Nullable<double> TimeNumber_DefaultValue { get; set; }
        public PlotOptionsPieSonificationDefaultSpeechOptionsMappingTremolo Tremolo { get; set; }
        private PlotOptionsPieSonificationDefaultSpeechOptionsMappingTremolo Tremolo_DefaultValue { get; set; }
        public PlotOptionsPieSonificationDefaultSpeechOptionsMappingVolume Volume { get; set; }
        private PlotOptionsPieSonificationDefaultSpeechOptionsMappingVolume Volume_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // After the first non-empty build, later changes to any property or child are ignored.
            if(h.Count > 0)
            {
                return h;
            }
            // Each IsDirty call builds and caches the child's table, and that same table object is
            // then placed under the key.
            if(Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            if(GapBetweenNotes.IsDirty(highcharts))
            {
                h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts));
            }
            if(Highpass.IsDirty(highcharts))
            {
                h.Add("highpass", Highpass.ToHashtable(highcharts));
            }
            if(Lowpass.IsDirty(highcharts))
            {
                h.Add("lowpass", Lowpass.ToHashtable(highcharts));
            }
            if(NoteDuration.IsDirty(highcharts))
            {
                h.Add("noteDuration", NoteDuration.ToHashtable(highcharts));
            }
            if(Pan.IsDirty(highcharts))
            {
                h.Add("pan", Pan.ToHashtable(highcharts));
            }
            if(Pitch.IsDirty(highcharts))
            {
                h.Add("pitch", Pitch.ToHashtable(highcharts));
            }
            // The indexer is used instead of Add because "pitch" may already hold the Pitch table,
            // and Add would throw on a duplicate key. The string replaces that table.
            if(PitchString != PitchString_DefaultValue)
            {
                h["pitch"] = PitchString;
            }
            // Runs after the string case, so the number wins. With Pitch dirty, PitchString = "c4"
            // and PitchNumber = 3, the final "pitch" is 3.
            if(PitchNumber != PitchNumber_DefaultValue)
            {
                h["pitch"] = PitchNumber;
            }
            if(PlayDelay.IsDirty(highcharts))
            {
                h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }
            // Time goes in with Add, which works because no earlier step writes "time".
            if(Time != Time_DefaultValue)
            {
                h.Add("time", Time);
            }
            // Overwrites or creates "time", so TimeNumber = 500 replaces a changed Time string.
            if(TimeNumber != TimeNumber_DefaultValue)
            {
                h["time"] = TimeNumber;
            }
            if(Tremolo.IsDirty(highcharts))
            {
                h.Add("tremolo", Tremolo.ToHashtable(highcharts));
            }
            if(Volume.IsDirty(highcharts))
            {
                h.Add("volume", Volume.ToHashtable(highcharts));
            }

            // Keys set above take precedence. A custom "volume" is written only when Volume is not
            // dirty.
            if(CustomFields.Count > 0)
            {
                foreach(var Key in CustomFields.Keys)
                {
                    if(!h.ContainsKey(Key))
                    {
                        h.Add(Key, CustomFields[Key]);
                    }
                }
            }

            return(h);
        }

        /// <summary>
        /// Nested child tables serialize as nested JSON objects.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return("");
        }

        /// <summary>
        /// Also fills h, and with it each child's cache, as a side effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    } // End of PlotOptionsPieSonificationDefaultSpeechOptionsMapping

} // End of namespace
