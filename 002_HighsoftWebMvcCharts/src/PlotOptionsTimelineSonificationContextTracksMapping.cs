/*
 * Collects mapping options, most of them nested objects that each decide through IsDirty whether
 * to appear under their key. Pitch can be given as an object, as PitchString or as PitchNumber,
 * and time as a string or as TimeNumber. The later of these checks use indexer assignment, so they
 * overwrite earlier entries without the exception Hashtable.Add would raise. Custom fields fill
 * only keys still free, and the finished table is cached in h, which IsDirty fills and ToJSON
 * serializes.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class PlotOptionsTimelineSonificationContextTracksMapping : BaseObject
    {
        /// <summary>
        /// Cache of the built table, shared by ToHashtable, IsDirty and ToJSON.
        /// </summary>
        Hashtable h = new Hashtable();

        public PlotOptionsTimelineSonificationContextTracksMapping()
        {
            this.Frequency = this.Frequency_DefaultValue = new PlotOptionsTimelineSonificationContextTracksMappingFrequency();
            this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new PlotOptionsTimelineSonificationContextTracksMappingGapBetweenNotes();
            this.Highpass = this.Highpass_DefaultValue = new PlotOptionsTimelineSonificationContextTracksMappingHighpass();
            this.Lowpass = this.Lowpass_DefaultValue = new PlotOptionsTimelineSonificationContextTracksMappingLowpass();
            this.NoteDuration = this.NoteDuration_DefaultValue = new PlotOptionsTimelineSonificationContextTracksMappingNoteDuration();
            this.Pan = this.Pan_DefaultValue = new PlotOptionsTimelineSonificationContextTracksMappingPan();
            this.Pitch = this.Pitch_DefaultValue = new PlotOptionsTimelineSonificationContextTracksMappingPitch();
            // The string defaults are non-empty literals: PitchString's default is the text
            // "null", and Time's is 'x' with its quotes. Assigning either back to that exact text
            // omits it from the output.
            this.PitchString = this.PitchString_DefaultValue = "null";
            // The number forms default to null, so any value, 0 included, counts as set.
            this.PitchNumber = this.PitchNumber_DefaultValue = null;
            this.PlayDelay = this.PlayDelay_DefaultValue = new PlotOptionsTimelineSonificationContextTracksMappingPlayDelay();
            this.Time = this.Time_DefaultValue = "'x'";
            this.TimeNumber = this.TimeNumber_DefaultValue = null;
            this.Tremolo = this.Tremolo_DefaultValue = new PlotOptionsTimelineSonificationContextTracksMappingTremolo();
            this.Volume = this.Volume_DefaultValue = new PlotOptionsTimelineSonificationContextTracksMappingVolume();
            this.CustomFields = new Hashtable();
        }

        // Frequency
        public PlotOptionsTimelineSonificationContextTracksMappingFrequency Frequency { get; set; }

        private PlotOptionsTimelineSonificationContextTracksMappingFrequency Frequency_DefaultValue { get; set; }

        // GapBetweenNotes
        public PlotOptionsTimelineSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }

        private PlotOptionsTimelineSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

        // Highpass
        public PlotOptionsTimelineSonificationContextTracksMappingHighpass Highpass { get; set; }

        private PlotOptionsTimelineSonificationContextTracksMappingHighpass Highpass_DefaultValue { get; set; }

        // Lowpass
        public PlotOptionsTimelineSonificationContextTracksMappingLowpass Lowpass { get; set; }

        private PlotOptionsTimelineSonificationContextTracksMappingLowpass Lowpass_DefaultValue { get; set; }

        // NoteDuration
        public PlotOptionsTimelineSonificationContextTracksMappingNoteDuration NoteDuration { get; set; }

        private PlotOptionsTimelineSonificationContextTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }

        // Pan
        public PlotOptionsTimelineSonificationContextTracksMappingPan Pan { get; set; }

        private PlotOptionsTimelineSonificationContextTracksMappingPan Pan_DefaultValue { get; set; }

        // Pitch
        public PlotOptionsTimelineSonificationContextTracksMappingPitch Pitch { get; set; }

        private PlotOptionsTimelineSonificationContextTracksMappingPitch Pitch_DefaultValue { get; set; }

        // PitchString
        public string PitchString { get; set; }

        private string PitchString_DefaultValue { get; set; }

        // PitchNumber
        public double? PitchNumber { get; set; }

        private double? PitchNumber_DefaultValue { get; set; }

        // PlayDelay
        public PlotOptionsTimelineSonificationContextTracksMappingPlayDelay PlayDelay { get; set; }

        private PlotOptionsTimelineSonificationContextTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }

        // Time
        public string Time { get; set; }

        private string Time_DefaultValue { get; set; }

        // TimeNumber
        public double? TimeNumber { get; set; }

        private double? TimeNumber_DefaultValue { get; set; }

        // Tremolo
        public PlotOptionsTimelineSonificationContextTracksMappingTremolo Tremolo { get; set; }

        private PlotOptionsTimelineSonificationContextTracksMappingTremolo Tremolo_DefaultValue { get; set; }

        // Volume
        public PlotOptionsTimelineSonificationContextTracksMappingVolume Volume { get; set; }

        private PlotOptionsTimelineSonificationContextTracksMappingVolume Volume_DefaultValue { get; set; }

        // CustomFields
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Object, string and number forms of a key may be set together; a later form replaces an
        /// earlier one.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The early return prevents re-adding keys through Hashtable.Add, which would throw on
            // the second of the two calls that IsDirty and ToHashtable together make.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // For Frequency, GapBetweenNotes and Highpass, IsDirty builds and caches the child's
            // table, so the ToHashtable call that follows returns that same instance.
            if (this.Frequency.IsDirty(highcharts))
            {
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }

            if (this.GapBetweenNotes.IsDirty(highcharts))
            {
                this.h.Add("gapBetweenNotes", this.GapBetweenNotes.ToHashtable(highcharts));
            }

            if (this.Highpass.IsDirty(highcharts))
            {
                this.h.Add("highpass", this.Highpass.ToHashtable(highcharts));
            }

            if (this.Lowpass.IsDirty(highcharts))
            {
                this.h.Add("lowpass", this.Lowpass.ToHashtable(highcharts));
            }

            if (this.NoteDuration.IsDirty(highcharts))
            {
                this.h.Add("noteDuration", this.NoteDuration.ToHashtable(highcharts));
            }

            if (this.Pan.IsDirty(highcharts))
            {
                this.h.Add("pan", this.Pan.ToHashtable(highcharts));
            }

            // Example: a dirty Pitch, PitchString "s" and PitchNumber 60 leave "pitch" as 60, and
            // with PitchNumber left null it ends as "s".
            if (this.Pitch.IsDirty(highcharts))
            {
                this.h.Add("pitch", this.Pitch.ToHashtable(highcharts));
            }

            // Follows the Pitch object check; a changed PitchString replaces a dirty Pitch under
            // "pitch".
            if (this.PitchString != this.PitchString_DefaultValue)
            {
                this.h["pitch"] = this.PitchString;
            }

            // A third form of "pitch"; any non-null number replaces either of the two above.
            if (this.PitchNumber != this.PitchNumber_DefaultValue)
            {
                this.h["pitch"] = this.PitchNumber;
            }

            if (this.PlayDelay.IsDirty(highcharts))
            {
                this.h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts));
            }

            if (this.Time != this.Time_DefaultValue)
            {
                // Add cannot collide here, since no earlier step writes "time".
                this.h.Add("time", this.Time);
            }

            // Setting both Time and TimeNumber writes "time" twice; TimeNumber wins.
            if (this.TimeNumber != this.TimeNumber_DefaultValue)
            {
                // Example: Time "'y'" together with TimeNumber 0 ends as "time": 0, because 0
                // differs from the null default.
                this.h["time"] = this.TimeNumber;
            }

            if (this.Tremolo.IsDirty(highcharts))
            {
                this.h.Add("tremolo", this.Tremolo.ToHashtable(highcharts));
            }

            if (this.Volume.IsDirty(highcharts))
            {
                this.h.Add("volume", this.Volume.ToHashtable(highcharts));
            }

            // Adding Custom Fields
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // A custom "pitch" or "time" key survives only when none of that key's forms
                    // was set.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns "" rather than "{}" when the cache is empty or ToHashtable has not run.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Fills h as a side effect, and the answer counts custom fields too.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
