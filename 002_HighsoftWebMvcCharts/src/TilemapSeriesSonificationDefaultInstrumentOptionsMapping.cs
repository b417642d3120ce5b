/*
 * Assembles the mapping section of the default instrument options from several nested option
 * objects and a few plain alternatives. Each nested object is first asked IsDirty, which builds
 * and caches its own table, and that same table instance is then stored under its key. For pitch
 * and time, plain string or number properties can override the value already stored for the same
 * key. Custom fields are merged last, only for keys still unused, and the whole table is cached in
 * h once it holds any entry.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class TilemapSeriesSonificationDefaultInstrumentOptionsMapping : BaseObject
    {
        Hashtable h = new Hashtable();
        public TilemapSeriesSonificationDefaultInstrumentOptionsMapping()
        {
            Frequency = Frequency_DefaultValue = new TilemapSeriesSonificationDefaultInstrumentOptionsMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new TilemapSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new TilemapSeriesSonificationDefaultInstrumentOptionsMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new TilemapSeriesSonificationDefaultInstrumentOptionsMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new TilemapSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration();
            Pan = Pan_DefaultValue = new TilemapSeriesSonificationDefaultInstrumentOptionsMappingPan();
            Pitch = Pitch_DefaultValue = new TilemapSeriesSonificationDefaultInstrumentOptionsMappingPitch();
            // PitchString defaults to the text "null", so only other text, or a null reference,
            // replaces the pitch entry.
            PitchString = PitchString_DefaultValue = "null";
            // tempVar is a null double? used as the default for both PitchNumber and TimeNumber;
            // because Nullable is a value type, each property holds its own copy.
            System.Nullable<double> tempVar = new System.Nullable<double>();
            PitchNumber = PitchNumber_DefaultValue = tempVar;
            PlayDelay = PlayDelay_DefaultValue = new TilemapSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay();
            // Time's default is a quoted string literal compared by value, so setting Time to x
            // without the single quotes still counts as a change and is written.
            Time = Time_DefaultValue = "'x'";
            TimeNumber = TimeNumber_DefaultValue = tempVar;
            Tremolo = Tremolo_DefaultValue = new TilemapSeriesSonificationDefaultInstrumentOptionsMappingTremolo();
            Volume = Volume_DefaultValue = new TilemapSeriesSonificationDefaultInstrumentOptionsMappingVolume();
            CustomFields = new Hashtable();
        }
        
        public TilemapSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency { get; set; }
        private TilemapSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency_DefaultValue { get; set; }
        public TilemapSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private TilemapSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        public TilemapSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass { get; set; }
        private TilemapSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass_DefaultValue { get; set; }
        public TilemapSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass { get; set; }
        private TilemapSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass_DefaultValue { get; set; }
        public TilemapSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration { get; set; }
        private TilemapSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        public TilemapSeriesSonificationDefaultInstrumentOptionsMappingPan Pan { get; set; }
        private TilemapSeriesSonificationDefaultInstrumentOptionsMappingPan Pan_DefaultValue { get; set; }
        public TilemapSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch { get; set; }
        private TilemapSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch_DefaultValue { get; set; }
        public String PitchString { get; set; }
        private String PitchString_DefaultValue { get; set; }
        public System.Nullable<double> PitchNumber { get; set; }
        private System.Nullable<double> PitchNumber_DefaultValue { get; set; }
        public TilemapSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay { get; set; }
        private TilemapSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        public String Time { get; set; }
        private String Time_DefaultValue { get; set; }
        public System.Nullable<double> TimeNumber { get; set; }
        private System.Nullable<double> TimeNumber_DefaultValue { get; set; }
        public TilemapSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo { get; set; }
        private TilemapSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo_DefaultValue { get; set; }
        public TilemapSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume { get; set; }
        private TilemapSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returning the cached table early also keeps the Add calls below from running twice
            // on the same keys, which Hashtable.Add would reject.
            if (h.Count > 0)
            {
                return h;
            }
            // Each child check both tests the child and fills its cache, so the ToHashtable call
            // after it only hands back the table that was already built.
            if (Frequency.IsDirty(highcharts)) h.Add("frequency", Frequency.ToHashtable(highcharts));
            if (GapBetweenNotes.IsDirty(highcharts)) h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts));
            if (Highpass.IsDirty(highcharts)) h.Add("highpass", Highpass.ToHashtable(highcharts));
            if (Lowpass.IsDirty(highcharts)) h.Add("lowpass", Lowpass.ToHashtable(highcharts));
            if (NoteDuration.IsDirty(highcharts)) h.Add("noteDuration", NoteDuration.ToHashtable(highcharts));
            if (Pan.IsDirty(highcharts)) h.Add("pan", Pan.ToHashtable(highcharts));
            // Pitch, PitchString and PitchNumber all write to the "pitch" key. If more than one of
            // them is active, the later one replaces the earlier one.
            if (Pitch.IsDirty(highcharts)) h.Add("pitch", Pitch.ToHashtable(highcharts));
            // The indexer is used instead of Add because "pitch" may already exist from the nested
            // Pitch, and Add would throw on the duplicate key.
            if (PitchString != PitchString_DefaultValue) h["pitch"] = PitchString;
            // Example: with Pitch dirty and PitchNumber = 60, "pitch" first holds the nested table
            // and ends up as 60.
            if (PitchNumber != PitchNumber_DefaultValue) h["pitch"] = PitchNumber;
            if (PlayDelay.IsDirty(highcharts)) h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            // Time and TimeNumber both write to the "time" key. If both are set, TimeNumber
            // replaces Time.
            if (Time != Time_DefaultValue) h.Add("time", Time);
            // The indexer lets TimeNumber overwrite a "time" key that Time added; if Time is
            // unchanged it just creates the key, so TimeNumber = 0 writes "time": 0.
            if (TimeNumber != TimeNumber_DefaultValue) h["time"] = TimeNumber;
            if (Tremolo.IsDirty(highcharts)) h.Add("tremolo", Tremolo.ToHashtable(highcharts));
            if (Volume.IsDirty(highcharts)) h.Add("volume", Volume.ToHashtable(highcharts));
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        // Custom keys cannot override named ones: for example, a custom "pitch"
                        // entry is skipped whenever any pitch property wrote that key.
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // True once any nested, plain or custom entry was written.
            return this.ToHashtable(highcharts).Count > 0 ? true : false;
        }
    }
}
