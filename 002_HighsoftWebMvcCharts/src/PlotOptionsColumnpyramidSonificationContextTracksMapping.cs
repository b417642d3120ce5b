/*
 * Builds the option table for a sonification track mapping. Each nested option or scalar is
 * written under its JSON key only when it differs from its starting state, so Newtonsoft.Json
 * later serializes just the options that were set. Nested objects such as Pitch or Tremolo are
 * checked through IsDirty, which builds their own tables, and each is added only when that table
 * has entries. The result is held in h and reused once filled. ToJSON serializes only what a prior
 * ToHashtable or IsDirty call stored.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsColumnpyramidSonificationContextTracksMapping : BaseObject
    {
        /// <summary>
        /// Built option table, also used as a cache: ToHashtable returns it unchanged once it holds
        /// any entry.
        /// </summary>
        private Hashtable h = new Hashtable();
        public PlotOptionsColumnpyramidSonificationContextTracksMapping()
        {
            // Whether a nested option is written is decided by its IsDirty result, not by
            // comparing it with the default stored here.
            Frequency = Frequency_DefaultValue = new PlotOptionsColumnpyramidSonificationContextTracksMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new PlotOptionsColumnpyramidSonificationContextTracksMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new PlotOptionsColumnpyramidSonificationContextTracksMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new PlotOptionsColumnpyramidSonificationContextTracksMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new PlotOptionsColumnpyramidSonificationContextTracksMappingNoteDuration();
            Pan = Pan_DefaultValue = new PlotOptionsColumnpyramidSonificationContextTracksMappingPan();
            Pitch = Pitch_DefaultValue = new PlotOptionsColumnpyramidSonificationContextTracksMappingPitch();
            // The default is the four-letter text "null", not a null reference, so assigning a
            // real null differs from it and writes a null value under "pitch".
            PitchString = PitchString_DefaultValue = "null";
            // Any assigned number, including 0, differs from the null default and is written.
            PitchNumber = PitchNumber_DefaultValue = null;
            PlayDelay = PlayDelay_DefaultValue = new PlotOptionsColumnpyramidSonificationContextTracksMappingPlayDelay();
            // The default includes the single quotes and the comparison is by string value, so
            // Time = "'x'" writes nothing while Time = "x" adds "time".
            Time = Time_DefaultValue = "'x'";
            TimeNumber = TimeNumber_DefaultValue = null;
            Tremolo = Tremolo_DefaultValue = new PlotOptionsColumnpyramidSonificationContextTracksMappingTremolo();
            Volume = Volume_DefaultValue = new PlotOptionsColumnpyramidSonificationContextTracksMappingVolume();

            CustomFields = new Hashtable();
        }

        public PlotOptionsColumnpyramidSonificationContextTracksMappingFrequency Frequency { get; set; }

        private PlotOptionsColumnpyramidSonificationContextTracksMappingFrequency Frequency_DefaultValue { get; set; }
        public PlotOptionsColumnpyramidSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }

        private PlotOptionsColumnpyramidSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        public PlotOptionsColumnpyramidSonificationContextTracksMappingHighpass Highpass { get; set; }

        private PlotOptionsColumnpyramidSonificationContextTracksMappingHighpass Highpass_DefaultValue { get; set; }
        public PlotOptionsColumnpyramidSonificationContextTracksMappingLowpass Lowpass { get; set; }

        private PlotOptionsColumnpyramidSonificationContextTracksMappingLowpass Lowpass_DefaultValue { get; set; }
        public PlotOptionsColumnpyramidSonificationContextTracksMappingNoteDuration NoteDuration { get; set; }

        private PlotOptionsColumnpyramidSonificationContextTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        public PlotOptionsColumnpyramidSonificationContextTracksMappingPan Pan { get; set; }

        private PlotOptionsColumnpyramidSonificationContextTracksMappingPan Pan_DefaultValue { get; set; }
        public PlotOptionsColumnpyramidSonificationContextTracksMappingPitch Pitch { get; set; }

        private PlotOptionsColumnpyramidSonificationContextTracksMappingPitch Pitch_DefaultValue { get; set; }
        /// <summary>
        /// PitchString, PitchNumber and the Pitch object all write to the same "pitch" key;
        /// PitchNumber replaces PitchString, which replaces the Pitch object.
        /// </summary>
        public string PitchString { get; set; }

        private string PitchString_DefaultValue { get; set; }
        public double? PitchNumber { get; set; }

        private double? PitchNumber_DefaultValue { get; set; }
        public PlotOptionsColumnpyramidSonificationContextTracksMappingPlayDelay PlayDelay { get; set; }

        private PlotOptionsColumnpyramidSonificationContextTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        /// <summary>
        /// Time and TimeNumber share the "time" key; TimeNumber replaces Time.
        /// </summary>
        public string Time { get; set; }

        private string Time_DefaultValue { get; set; }
        public double? TimeNumber { get; set; }

        private double? TimeNumber_DefaultValue { get; set; }
        public PlotOptionsColumnpyramidSonificationContextTracksMappingTremolo Tremolo { get; set; }

        private PlotOptionsColumnpyramidSonificationContextTracksMappingTremolo Tremolo_DefaultValue { get; set; }
        public PlotOptionsColumnpyramidSonificationContextTracksMappingVolume Volume { get; set; }

        private PlotOptionsColumnpyramidSonificationContextTracksMappingVolume Volume_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }


        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returning the filled table lets IsDirty followed by ToHashtable share one build, and
            // also means property changes after that first build leave the table as it was.
            if (h.Count > 0)
            {
                return h;
            }

            // The child's IsDirty fills its cached table, so the ToHashtable call below returns
            // that same object.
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

            if (PitchString != PitchString_DefaultValue)
            {
                // Uses the indexer rather than Add because "pitch" may already hold the Pitch
                // object's table, and Hashtable.Add throws on a duplicate key.
                h["pitch"] = PitchString;
            }

            if (PitchNumber != PitchNumber_DefaultValue)
            {
                // Example: Pitch.Min = "c3", PitchString = "c4" and PitchNumber = 60 leave only 60
                // under "pitch".
                h["pitch"] = PitchNumber;
            }

            if (PlayDelay.IsDirty(highcharts))
            {
                h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }

            if (Time != Time_DefaultValue)
            {
                // Add works here because no earlier step writes "time".
                h.Add("time", Time);
            }

            if (TimeNumber != TimeNumber_DefaultValue)
            {
                // Example: Time = "'y'" and TimeNumber = 5 first store "'y'", then replace it with
                // 5.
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
                foreach (var key in CustomFields.Keys)
                {
                    // Custom keys never replace a typed option: a custom "pan" is ignored when Pan
                    // wrote one, and kept when Pan was empty.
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
            // Serializes only the stored table, so it returns an empty string unless ToHashtable
            // or IsDirty has already filled h.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Dirty means at least one entry was built, and computing it fills h as a side effect.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
