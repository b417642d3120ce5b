/*
 * Assembles a track's mapping: eleven nested objects (frequency, gap, filters, duration, pan,
 * pitch, play delay, tremolo, volume) and two scalar pairs. PitchString/PitchNumber can override
 * pitch, and Time/TimeNumber write time. ToHashtable asks each nested object IsDirty and stores
 * that object's own table under a lower-camel key. The scalar options are compared with their
 * constructor baselines. The result is cached in h, and IsDirty and ToJSON both rely on that
 * cache.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsVariablepieSonificationTracksMapping : BaseObject
    {
        #region constructors
        public PlotOptionsVariablepieSonificationTracksMapping()
        {
            // Each nested property shares one instance with its _DefaultValue. Changes are found
            // through the child's IsDirty, not by reference comparison, so all these properties
            // must stay non-null.
            Frequency_DefaultValue = Frequency = new PlotOptionsVariablepieSonificationTracksMappingFrequency();
            GapBetweenNotes_DefaultValue = GapBetweenNotes = new PlotOptionsVariablepieSonificationTracksMappingGapBetweenNotes();
            Highpass_DefaultValue = Highpass = new PlotOptionsVariablepieSonificationTracksMappingHighpass();
            Lowpass_DefaultValue = Lowpass = new PlotOptionsVariablepieSonificationTracksMappingLowpass();
            NoteDuration_DefaultValue = NoteDuration = new PlotOptionsVariablepieSonificationTracksMappingNoteDuration();
            Pan_DefaultValue = Pan = new PlotOptionsVariablepieSonificationTracksMappingPan();
            Pitch_DefaultValue = Pitch = new PlotOptionsVariablepieSonificationTracksMappingPitch();
            // The PitchString baseline is the text "null", and the PitchNumber baseline is a real
            // null; only a value other than these makes each one write "pitch".
            PitchString_DefaultValue = PitchString = "null";
            PitchNumber_DefaultValue = PitchNumber = null;
            PlayDelay_DefaultValue = PlayDelay = new PlotOptionsVariablepieSonificationTracksMappingPlayDelay();
            // The baseline Time is three characters with quote marks around x, so a plain "x"
            // differs from it and is written.
            Time_DefaultValue = Time = "'x'";
            TimeNumber_DefaultValue = TimeNumber = null;
            Tremolo_DefaultValue = Tremolo = new PlotOptionsVariablepieSonificationTracksMappingTremolo();
            Volume_DefaultValue = Volume = new PlotOptionsVariablepieSonificationTracksMappingVolume();
            CustomFields = new Hashtable();
        }
        #endregion constructors

        #region properties
        public PlotOptionsVariablepieSonificationTracksMappingFrequency Frequency { get; set; }
        private PlotOptionsVariablepieSonificationTracksMappingFrequency Frequency_DefaultValue { get; set; }

        public PlotOptionsVariablepieSonificationTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private PlotOptionsVariablepieSonificationTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

        public PlotOptionsVariablepieSonificationTracksMappingHighpass Highpass { get; set; }
        private PlotOptionsVariablepieSonificationTracksMappingHighpass Highpass_DefaultValue { get; set; }

        public PlotOptionsVariablepieSonificationTracksMappingLowpass Lowpass { get; set; }
        private PlotOptionsVariablepieSonificationTracksMappingLowpass Lowpass_DefaultValue { get; set; }

        public PlotOptionsVariablepieSonificationTracksMappingNoteDuration NoteDuration { get; set; }
        private PlotOptionsVariablepieSonificationTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }

        public PlotOptionsVariablepieSonificationTracksMappingPan Pan { get; set; }
        private PlotOptionsVariablepieSonificationTracksMappingPan Pan_DefaultValue { get; set; }

        public PlotOptionsVariablepieSonificationTracksMappingPitch Pitch { get; set; }
        private PlotOptionsVariablepieSonificationTracksMappingPitch Pitch_DefaultValue { get; set; }

        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }

        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }

        public PlotOptionsVariablepieSonificationTracksMappingPlayDelay PlayDelay { get; set; }
        private PlotOptionsVariablepieSonificationTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }

        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }

        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }

        public PlotOptionsVariablepieSonificationTracksMappingTremolo Tremolo { get; set; }
        private PlotOptionsVariablepieSonificationTracksMappingTremolo Tremolo_DefaultValue { get; set; }

        public PlotOptionsVariablepieSonificationTracksMappingVolume Volume { get; set; }
        private PlotOptionsVariablepieSonificationTracksMappingVolume Volume_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
        #endregion properties

        #region internals
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // After the first non-empty build the cached h is returned, so later edits to any
            // mapping part are not reflected.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (Frequency.IsDirty(highcharts))
            {
                // The child's cached table is stored by reference, so the parent's entry and the
                // child's h are the same Hashtable.
                this.h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            if (GapBetweenNotes.IsDirty(highcharts))
            {
                this.h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts));
            }
            if (Highpass.IsDirty(highcharts))
            {
                this.h.Add("highpass", Highpass.ToHashtable(highcharts));
            }
            if (Lowpass.IsDirty(highcharts))
            {
                this.h.Add("lowpass", Lowpass.ToHashtable(highcharts));
            }
            if (NoteDuration.IsDirty(highcharts))
            {
                this.h.Add("noteDuration", NoteDuration.ToHashtable(highcharts));
            }
            if (Pan.IsDirty(highcharts))
            {
                this.h.Add("pan", Pan.ToHashtable(highcharts));
            }
            if (Pitch.IsDirty(highcharts))
            {
                // Pitch, PitchString and PitchNumber all write "pitch", in that order. The indexer
                // lets the later ones replace the earlier value without a duplicate-key error.
                // Example: a dirty Pitch, PitchString = "abc" and PitchNumber = 5 leave pitch = 5.
                this.h.Add("pitch", Pitch.ToHashtable(highcharts));
            }
            if (PitchString != PitchString_DefaultValue)
            {
                this.h["pitch"] = PitchString;
            }
            if (PitchNumber != PitchNumber_DefaultValue)
            {
                this.h["pitch"] = PitchNumber;
            }
            if (PlayDelay.IsDirty(highcharts))
            {
                this.h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }
            // Time and TimeNumber share the "time" key; TimeNumber replaces Time if both differ
            // from their defaults.
            if (Time != Time_DefaultValue)
            {
                // Add is safe here because nothing above writes "time".
                this.h.Add("time", Time);
            }
            if (TimeNumber != TimeNumber_DefaultValue)
            {
                // This assignment also creates "time" when Time was left at its baseline.
                this.h["time"] = TimeNumber;
            }
            if (Tremolo.IsDirty(highcharts))
            {
                this.h.Add("tremolo", Tremolo.ToHashtable(highcharts));
            }
            if (Volume.IsDirty(highcharts))
            {
                this.h.Add("volume", Volume.ToHashtable(highcharts));
            }

            // Custom entries are added only under keys not produced above, so a custom "pitch" is
            // dropped whenever any pitch form was set.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes the cached h only; an empty string comes back until a build has run.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Dirty if any nested part, pitch or time override, or custom field made it into h;
            // the call fills the cache.
            return this.ToHashtable(highcharts).Count > 0;
        }
        #endregion internals

        #region privates
        /// <summary><para>Internal Hashtable that stores all information for this class type.</para></summary>
        private Hashtable h = new Hashtable();
        #endregion privates
    }
}
