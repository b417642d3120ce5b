/*
 * Builds the option dictionary for this mapping object. Each child option object is written under
 * its own key when its IsDirty reports content, and each scalar is written when it differs from
 * the default set in the constructor. ToHashtable visits the children in a fixed order and lets
 * later pitch and time forms overwrite earlier ones. It then adds CustomFields entries whose keys
 * are still free. The result is cached in h, which IsDirty fills as a side effect and ToJSON only
 * reads, so ToHashtable or IsDirty must run before ToJSON.
 */
using System;
using System.Collections;
using System.Dynamic;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Generated class ColumnSeriesSonificationTracksMapping
    /// </summary>
    public class ColumnSeriesSonificationTracksMapping : BaseObject
    {
        /// <summary>
        /// Cache shared by ToHashtable, ToJSON and IsDirty. Once it holds any entry, ToHashtable
        /// returns it unchanged, so property changes made after that point do not reach the output.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Generated constructor
        /// </summary>
        public ColumnSeriesSonificationTracksMapping()
        {
            // Each child starts as the same instance as its default. Whether it is written depends
            // on the child's IsDirty result, not on comparing it with the default, so filling the
            // child's CustomFields is enough to get it serialized.
            this.Frequency = this.Frequency_DefaultValue = new ColumnSeriesSonificationTracksMappingFrequency();
            this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new ColumnSeriesSonificationTracksMappingGapBetweenNotes();
            this.Highpass = this.Highpass_DefaultValue = new ColumnSeriesSonificationTracksMappingHighpass();
            this.Lowpass = this.Lowpass_DefaultValue = new ColumnSeriesSonificationTracksMappingLowpass();
            this.NoteDuration = this.NoteDuration_DefaultValue = new ColumnSeriesSonificationTracksMappingNoteDuration();
            this.Pan = this.Pan_DefaultValue = new ColumnSeriesSonificationTracksMappingPan();
            this.Pitch = this.Pitch_DefaultValue = new ColumnSeriesSonificationTracksMappingPitch();
            // The default is the four-character text "null", not a C# null. String != compares by
            // value, so only that exact text counts as unchanged, and assigning a real null counts
            // as a change.
            this.PitchString_DefaultValue = "null";
            this.PitchString = PitchString_DefaultValue;
            // With a null default, any assigned number, including 0, differs and is written.
            this.PitchNumber_DefaultValue = default(double?);
            this.PitchNumber = PitchNumber_DefaultValue;
            this.PlayDelay = this.PlayDelay_DefaultValue = new ColumnSeriesSonificationTracksMappingPlayDelay();
            // The default includes the single quotes, so setting Time to x without quotes counts
            // as a change.
            this.Time_DefaultValue = "'x'";
            this.Time = Time_DefaultValue;
            this.TimeNumber_DefaultValue = default(double?);
            this.TimeNumber = TimeNumber_DefaultValue;
            this.Tremolo = this.Tremolo_DefaultValue = new ColumnSeriesSonificationTracksMappingTremolo();
            this.Volume = this.Volume_DefaultValue = new ColumnSeriesSonificationTracksMappingVolume();
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Generated field Frequency
        /// </summary>    
        public ColumnSeriesSonificationTracksMappingFrequency Frequency { get; set; }
        private ColumnSeriesSonificationTracksMappingFrequency Frequency_DefaultValue { get; set; }

        /// <summary>
        /// Generated field GapBetweenNotes
        /// </summary>    
        public ColumnSeriesSonificationTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private ColumnSeriesSonificationTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

        /// <summary>
        /// Generated field Highpass
        /// </summary>    
        public ColumnSeriesSonificationTracksMappingHighpass Highpass { get; set; }
        private ColumnSeriesSonificationTracksMappingHighpass Highpass_DefaultValue { get; set; }

        /// <summary>
        /// Generated field Lowpass
        /// </summary>    
        public ColumnSeriesSonificationTracksMappingLowpass Lowpass { get; set; }
        private ColumnSeriesSonificationTracksMappingLowpass Lowpass_DefaultValue { get; set; }

        /// <summary>
        /// Generated field NoteDuration
        /// </summary>    
        public ColumnSeriesSonificationTracksMappingNoteDuration NoteDuration { get; set; }
        private ColumnSeriesSonificationTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }

        /// <summary>
        /// Generated field Pan
        /// </summary>    
        public ColumnSeriesSonificationTracksMappingPan Pan { get; set; }
        private ColumnSeriesSonificationTracksMappingPan Pan_DefaultValue { get; set; }

        /// <summary>
        /// Generated field Pitch
        /// </summary>    
        public ColumnSeriesSonificationTracksMappingPitch Pitch { get; set; }
        private ColumnSeriesSonificationTracksMappingPitch Pitch_DefaultValue { get; set; }

        /// <summary>
        /// Generated field PitchString
        /// </summary>
        public String PitchString { get; set; }
        private String PitchString_DefaultValue { get; set; }

        /// <summary>
        /// Generated field PitchNumber
        /// </summary>
        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }

        /// <summary>
        /// Generated field PlayDelay
        /// </summary>    
        public ColumnSeriesSonificationTracksMappingPlayDelay PlayDelay { get; set; }
        private ColumnSeriesSonificationTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }

        /// <summary>
        /// Generated field Time
        /// </summary>
        public String Time { get; set; }
        private String Time_DefaultValue { get; set; }

        /// <summary>
        /// Generated field TimeNumber
        /// </summary>
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }

        /// <summary>
        /// Generated field Tremolo
        /// </summary>    
        public ColumnSeriesSonificationTracksMappingTremolo Tremolo { get; set; }
        private ColumnSeriesSonificationTracksMappingTremolo Tremolo_DefaultValue { get; set; }

        /// <summary>
        /// Generated field Volume
        /// </summary>    
        public ColumnSeriesSonificationTracksMappingVolume Volume { get; set; }
        private ColumnSeriesSonificationTracksMappingVolume Volume_DefaultValue { get; set; }

        /// <summary>
        /// Generated field CustomFields
        /// </summary>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cache skips the whole build. An empty one is rebuilt from nothing, so
            // the h.Add calls below cannot meet keys left from an earlier run.
            if (h.Count > 0)
            {
                return h;
            }

            // --- BEGIN ENUM AND CLASS CHECKS
            if (this.Frequency.IsDirty(highcharts))
            {
                // IsDirty has just run the child's ToHashtable, so this call returns the child's
                // cached table, and the parent stores a reference to that same Hashtable.
                h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }

            if (this.GapBetweenNotes.IsDirty(highcharts))
            {
                h.Add("gapBetweenNotes", this.GapBetweenNotes.ToHashtable(highcharts));
            }

            if (this.Highpass.IsDirty(highcharts))
            {
                h.Add("highpass", this.Highpass.ToHashtable(highcharts));
            }

            if (this.Lowpass.IsDirty(highcharts))
            {
                h.Add("lowpass", this.Lowpass.ToHashtable(highcharts));
            }

            if (this.NoteDuration.IsDirty(highcharts))
            {
                h.Add("noteDuration", this.NoteDuration.ToHashtable(highcharts));
            }

            if (this.Pan.IsDirty(highcharts))
            {
                h.Add("pan", this.Pan.ToHashtable(highcharts));
            }

            // Pitch, PitchString and PitchNumber all write the key "pitch"; a later form replaces
            // an earlier one.
            if (this.Pitch.IsDirty(highcharts))
            {
                // Add cannot collide here because this is the first write to "pitch" in this run.
                h.Add("pitch", this.Pitch.ToHashtable(highcharts));
            }

            // START: Simple check if value is different from DefaultValue
            if (this.PitchString != PitchString_DefaultValue)
            {
                // The indexer is used instead of Add because Hashtable.Add throws
                // ArgumentException when the key already exists, as it does when Pitch was dirty.
                h["pitch"] = this.PitchString;
            }

            // START: Simple check if value is different from DefaultValue
            if (this.PitchNumber != PitchNumber_DefaultValue)
            {
                // Example: Pitch has custom entries, PitchString is "c4" and PitchNumber is 60.
                // The key ends up as 60, because this step runs last.
                h["pitch"] = this.PitchNumber;
            }

            if (this.PlayDelay.IsDirty(highcharts))
            {
                h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts));
            }

            // START: Simple check if value is different from DefaultValue
            if (this.Time != Time_DefaultValue)
            {
                // Time is the first writer of "time", so Add cannot collide, but TimeNumber below
                // may still replace the value.
                h.Add("time", this.Time);
            }

            // START: Simple check if value is different from DefaultValue
            if (this.TimeNumber != TimeNumber_DefaultValue)
            {
                // Example: Time = "'y'" and TimeNumber = 5 give "time": 5 in the output.
                h["time"] = this.TimeNumber;
            }

            if (this.Tremolo.IsDirty(highcharts))
            {
                h.Add("tremolo", this.Tremolo.ToHashtable(highcharts));
            }

            if (this.Volume.IsDirty(highcharts))
            {
                h.Add("volume", this.Volume.ToHashtable(highcharts));
            }

            // Typed values win over custom ones. A CustomFields key such as "pan" is skipped when
            // Pan already wrote it, but used when Pan was clean. Key matching uses Hashtable
            // equality, so "Pan" and "pan" are separate keys.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Serializes only what the cache already holds. Before ToHashtable or IsDirty has filled
        /// it, or when nothing differs from the defaults, the result is the empty string.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Calling this fills the cache as a side effect, and that is the same table ToHashtable
        /// later returns and ToJSON reads.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
