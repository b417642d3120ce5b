/*
 * Groups the objects and scalars that make up a track's mapping and emits them into a cached
 * Hashtable under camelCase keys. Each nested object is included only when its IsDirty reports a
 * change, and its own cached table becomes the value. Scalars are included when they differ from
 * their constructor defaults. The keys "pitch" and "time" can each be fed by more than one
 * property, and later writes win, so the order of steps below decides which value reaches the
 * JSON.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class Funnel3dSeriesSonificationTracksMapping : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public Funnel3dSeriesSonificationTracksMappingFrequency Frequency { get; set; }
        private Funnel3dSeriesSonificationTracksMappingFrequency Frequency_DefaultValue { get; set; }

        public Funnel3dSeriesSonificationTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private Funnel3dSeriesSonificationTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

        public Funnel3dSeriesSonificationTracksMappingHighpass Highpass { get; set; }
        private Funnel3dSeriesSonificationTracksMappingHighpass Highpass_DefaultValue { get; set; }

        public Funnel3dSeriesSonificationTracksMappingLowpass Lowpass { get; set; }
        private Funnel3dSeriesSonificationTracksMappingLowpass Lowpass_DefaultValue { get; set; }

        public Funnel3dSeriesSonificationTracksMappingNoteDuration NoteDuration { get; set; }
        private Funnel3dSeriesSonificationTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }

        public Funnel3dSeriesSonificationTracksMappingPan Pan { get; set; }
        private Funnel3dSeriesSonificationTracksMappingPan Pan_DefaultValue { get; set; }

        public Funnel3dSeriesSonificationTracksMappingPitch Pitch { get; set; }
        private Funnel3dSeriesSonificationTracksMappingPitch Pitch_DefaultValue { get; set; }

        /// <summary>
        /// The default is the text "null", so only other text, or a real null, counts as set.
        /// </summary>
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }

        // Decimal value
        public double? PitchNumber { get; set; }
        /// <summary>
        /// The default is null, so any number, 0 included, counts as set.
        /// </summary>
        private double? PitchNumber_DefaultValue { get; set; }

        public Funnel3dSeriesSonificationTracksMappingPlayDelay PlayDelay { get; set; }
        private Funnel3dSeriesSonificationTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }

        // value in ['x', 'y'] - Any string value
        public string Time { get; set; }
        /// <summary>
        /// The default is the three-character text including the single quotes. Comparison is by
        /// string value.
        /// </summary>
        private string Time_DefaultValue { get; set; }

        // value in ['x', 'y'] - Decimal value
        public double? TimeNumber { get; set; }
        /// <summary>
        /// The default is null. When set, it replaces any Time entry under "time".
        /// </summary>
        private double? TimeNumber_DefaultValue { get; set; }

        public Funnel3dSeriesSonificationTracksMappingTremolo Tremolo { get; set; }
        private Funnel3dSeriesSonificationTracksMappingTremolo Tremolo_DefaultValue { get; set; }

        public Funnel3dSeriesSonificationTracksMappingVolume Volume { get; set; }
        private Funnel3dSeriesSonificationTracksMappingVolume Volume_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        public Funnel3dSeriesSonificationTracksMapping()
        {

            Frequency = Frequency_DefaultValue = new Funnel3dSeriesSonificationTracksMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new Funnel3dSeriesSonificationTracksMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new Funnel3dSeriesSonificationTracksMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new Funnel3dSeriesSonificationTracksMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new Funnel3dSeriesSonificationTracksMappingNoteDuration();
            Pan = Pan_DefaultValue = new Funnel3dSeriesSonificationTracksMappingPan();
            Pitch = Pitch_DefaultValue = new Funnel3dSeriesSonificationTracksMappingPitch();
            PitchString = PitchString_DefaultValue = "null";
            PitchNumber = PitchNumber_DefaultValue = null;
            PlayDelay = PlayDelay_DefaultValue = new Funnel3dSeriesSonificationTracksMappingPlayDelay();
            Time = Time_DefaultValue = "'x'";
            TimeNumber = TimeNumber_DefaultValue = null;
            Tremolo = Tremolo_DefaultValue = new Funnel3dSeriesSonificationTracksMappingTremolo();
            Volume = Volume_DefaultValue = new Funnel3dSeriesSonificationTracksMappingVolume();
            CustomFields = new System.Collections.Hashtable();}

        // Method that converts the object into a hashtable. This is then serialized into JSON format.
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // IsDirty fills the child's cache, so the ToHashtable call right after returns that
            // same table. A child with nothing changed adds no key.
            if (Frequency.IsDirty(highcharts) == true)
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            if (GapBetweenNotes.IsDirty(highcharts) == true)
            {
                h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts));
            }
            if (Highpass.IsDirty(highcharts) == true)
            {
                h.Add("highpass", Highpass.ToHashtable(highcharts));
            }
            if (Lowpass.IsDirty(highcharts) == true)
            {
                h.Add("lowpass", Lowpass.ToHashtable(highcharts));
            }
            if (NoteDuration.IsDirty(highcharts) == true)
            {
                h.Add("noteDuration", NoteDuration.ToHashtable(highcharts));
            }
            if (Pan.IsDirty(highcharts) == true)
            {
                h.Add("pan", Pan.ToHashtable(highcharts));
            }
            if (Pitch.IsDirty(highcharts) == true)
            {
                // Added first with Add, so the scalar alternatives below can overwrite it.
                h.Add("pitch", Pitch.ToHashtable(highcharts));
            }
            if (PitchString != PitchString_DefaultValue)
            {
                // The indexer avoids a duplicate-key exception from Add. Precedence is PitchNumber
                // over PitchString over the Pitch object. For example, a changed Pitch,
                // PitchString = "c4" and PitchNumber = 3 give "pitch" = 3.
                h["pitch"] = PitchString;
            }
            if (PitchNumber != PitchNumber_DefaultValue)
            {
                // Written last of the three, so it wins whenever it is non-null.
                h["pitch"] = PitchNumber;
            }
            if (PlayDelay.IsDirty(highcharts) == true)
            {
                h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }
            if (Time != Time_DefaultValue)
            {
                // "time" has no entry yet, so Add cannot collide here.
                h.Add("time", Time);
            }
            if (TimeNumber != TimeNumber_DefaultValue)
            {
                // With Time = "y" and TimeNumber = 2, the final "time" value is 2.
                h["time"] = TimeNumber;
            }
            if (Tremolo.IsDirty(highcharts) == true)
            {
                h.Add("tremolo", Tremolo.ToHashtable(highcharts));
            }
            if (Volume.IsDirty(highcharts) == true)
            {
                h.Add("volume", Volume.ToHashtable(highcharts));
            }
            if (CustomFields.Count > 0)
            {
                // Custom keys such as "pitch" are dropped when a typed property already wrote
                // them.
                foreach (var _customKey in CustomFields.Keys)
                {
                    if (h.ContainsKey(_customKey) == false)
                    {
                        h.Add(_customKey, CustomFields[_customKey]);
                    }
                }
            }
            return h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes only a cached table. Nested Hashtables become nested JSON objects.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            // True when any group, scalar or custom field was emitted. This also caches the table
            // for later ToHashtable and ToJSON calls.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
