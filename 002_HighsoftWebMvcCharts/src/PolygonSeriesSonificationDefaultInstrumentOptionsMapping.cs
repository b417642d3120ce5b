/*
 * Builds the mapping table that ties data to sound parameters for default instrument options.
 * Nested option objects are written as their own tables when IsDirty finds entries. Pitch can come
 * from the Pitch object, PitchString or PitchNumber, and time from Time or TimeNumber. Later steps
 * overwrite earlier ones under the shared key. CustomFields fills any key still free. The table is
 * cached in h, which ToJSON serializes directly, so a build must come first.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class PolygonSeriesSonificationDefaultInstrumentOptionsMapping : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PolygonSeriesSonificationDefaultInstrumentOptionsMapping()
        {
            Frequency = Frequency_DefaultValue = new PolygonSeriesSonificationDefaultInstrumentOptionsMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new PolygonSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new PolygonSeriesSonificationDefaultInstrumentOptionsMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new PolygonSeriesSonificationDefaultInstrumentOptionsMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new PolygonSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration();
            Pan = Pan_DefaultValue = new PolygonSeriesSonificationDefaultInstrumentOptionsMappingPan();
            Pitch = Pitch_DefaultValue = new PolygonSeriesSonificationDefaultInstrumentOptionsMappingPitch();
            // The default is the text "null" rather than a null reference. PitchString = null
            // differs from it and writes a null "pitch", replacing the nested Pitch table.
            PitchString = PitchString_DefaultValue = "null";
            PitchNumber = PitchNumber_DefaultValue = null;
            PlayDelay = PlayDelay_DefaultValue = new PolygonSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay();
            // The default includes the quote characters, so Time = "x" differs from "'x'" and is
            // written as "time": "x". Only the exact text 'x' with its quotes is omitted.
            Time = Time_DefaultValue = "'x'";
            // The default is null, so TimeNumber = 0 still differs and is written.
            TimeNumber = TimeNumber_DefaultValue = null;
            Tremolo = Tremolo_DefaultValue = new PolygonSeriesSonificationDefaultInstrumentOptionsMappingTremolo();
            Volume = Volume_DefaultValue = new PolygonSeriesSonificationDefaultInstrumentOptionsMappingVolume();
            CustomFields = new Hashtable();
        }

        public PolygonSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency { get; set; }            
        private PolygonSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency_DefaultValue { get; set; }            

        public PolygonSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }            
        private PolygonSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }            

        public PolygonSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass { get; set; }            
        private PolygonSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass_DefaultValue { get; set; }            

        public PolygonSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass { get; set; }            
        private PolygonSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass_DefaultValue { get; set; }            

        public PolygonSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration { get; set; }            
        private PolygonSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }            

        public PolygonSeriesSonificationDefaultInstrumentOptionsMappingPan Pan { get; set; }            
        private PolygonSeriesSonificationDefaultInstrumentOptionsMappingPan Pan_DefaultValue { get; set; }            

        public PolygonSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch { get; set; }            
        private PolygonSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch_DefaultValue { get; set; }            

        public string PitchString { get; set; }            
        private string PitchString_DefaultValue { get; set; }            
        public Nullable<double> PitchNumber { get; set; }            
        private Nullable<double> PitchNumber_DefaultValue { get; set; }            

        public PolygonSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay { get; set; }            
        private PolygonSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }            

        public string Time { get; set; }            
        private string Time_DefaultValue { get; set; }            
        public Nullable<double> TimeNumber { get; set; }            
        private Nullable<double> TimeNumber_DefaultValue { get; set; }            

        public PolygonSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo { get; set; }            
        private PolygonSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo_DefaultValue { get; set; }            

        public PolygonSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume { get; set; }            
        private PolygonSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume_DefaultValue { get; set; }            

        public Hashtable CustomFields { get; set; }            

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once filled, the table is returned unchanged, and later property edits are not
            // re-read. A rebuild would call Add on keys already present.
            if (h.Count > 0)
            {
                return h;
            }

            // Every nested object must be non-null, since IsDirty is called on it unconditionally.
            // IsDirty builds the child's cached table, and ToHashtable then returns that same
            // instance. Frequency's table holds only its CustomFields, so it appears here once a
            // key is added there.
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

            // Pitch uses Add, so it must run before the PitchString and PitchNumber steps, which
            // use the indexer and replace the entry instead of throwing. For example, with a dirty
            // Pitch object and PitchNumber = 60, "pitch" ends as 60.
            if (Pitch.IsDirty(highcharts))
            {
                h.Add("pitch", Pitch.ToHashtable(highcharts));
            }

            // "pitch" may already be present from the nested Pitch object; PitchString replaces it.
            if (PitchString != PitchString_DefaultValue)
            {
                h["pitch"] = PitchString;
            }

            // PitchNumber also writes "pitch". Any non-null number, 0 included, is emitted and
            // replaces the other two pitch forms.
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
                // Time uses Add as the first writer of "time". With Time = "y" and TimeNumber = 2,
                // the table ends with "time": 2.
                h.Add("time", Time);
            }

            // TimeNumber shares the "time" key with Time and replaces it if both are set.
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

            // Keys such as "pitch" or "time" set by typed properties keep their value over a
            // CustomFields entry of the same name.
            if (CustomFields.Count > 0) {
                 foreach(object key in CustomFields.Keys) {
                     if(!h.ContainsKey(key)) {
                         h.Add(key, CustomFields[key]);
                     }
                 }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes only what h already holds. Called before any build, it returns an empty
            // string even when properties differ from their defaults.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Building the table is a side effect of this check, so after IsDirty the cache is set
            // and ToJSON has content.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
