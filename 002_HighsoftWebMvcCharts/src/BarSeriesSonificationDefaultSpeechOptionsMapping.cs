/*
 * Collects the speech mapping options: ten nested option objects, each emitted as a child
 * Hashtable only when its own IsDirty reports content, and scalar forms that share the keys
 * "pitch" and "time". ToHashtable walks the options in a fixed order, and that order decides which
 * value ends up under a shared key. Results are cached in h on the first non-empty build. IsDirty
 * builds them as a side effect, and ToJSON serializes only h.
 */
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>Define mapping from data properties to speech options.</summary>
    public class BarSeriesSonificationDefaultSpeechOptionsMapping: BaseObject
    {
        /// <summary>
        /// Shared cache: whatever the first non-empty build writes here is what ToJSON, IsDirty and
        /// any later ToHashtable call see.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        public BarSeriesSonificationDefaultSpeechOptionsMapping()
        {
            // Nested defaults are fresh instances, but ToHashtable never compares children with
            // them by reference. Only a child's IsDirty result counts, so assigning a new empty
            // instance emits nothing.
            Frequency = Frequency_DefaultValue = new BarSeriesSonificationDefaultSpeechOptionsMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new BarSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new BarSeriesSonificationDefaultSpeechOptionsMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new BarSeriesSonificationDefaultSpeechOptionsMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new BarSeriesSonificationDefaultSpeechOptionsMappingNoteDuration();
            Pan = Pan_DefaultValue = new BarSeriesSonificationDefaultSpeechOptionsMappingPan();
            Pitch = Pitch_DefaultValue = new BarSeriesSonificationDefaultSpeechOptionsMappingPitch();
            // PitchString's default is the four-letter text "null", not a null reference. Setting
            // PitchString to null therefore counts as a change and writes a null "pitch" entry.
            PitchString_DefaultValue = "null";
            PitchString = PitchString_DefaultValue;
            PitchNumber_DefaultValue = null;
            PitchNumber = PitchNumber_DefaultValue;
            PlayDelay = PlayDelay_DefaultValue = new BarSeriesSonificationDefaultSpeechOptionsMappingPlayDelay();
            // Time's default is the literal text 'x' including the single quotes, so x without
            // quotes differs from it and would be emitted.
            Time_DefaultValue = "\'x\'";
            Time = Time_DefaultValue;
            TimeNumber_DefaultValue = null;
            TimeNumber = TimeNumber_DefaultValue;
            Tremolo = Tremolo_DefaultValue = new BarSeriesSonificationDefaultSpeechOptionsMappingTremolo();
            Volume = Volume_DefaultValue = new BarSeriesSonificationDefaultSpeechOptionsMappingVolume();
            CustomFields = new System.Collections.Hashtable();
        }
    

        public BarSeriesSonificationDefaultSpeechOptionsMappingFrequency Frequency
        {
            get;
            set;
        }
    
        private BarSeriesSonificationDefaultSpeechOptionsMappingFrequency Frequency_DefaultValue
        {
            get;
            set;
        }
    

        public BarSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes
        {
            get;
            set;
        }
    
        private BarSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue
        {
            get;
            set;
        }
    

        public BarSeriesSonificationDefaultSpeechOptionsMappingHighpass Highpass
        {
            get;
            set;
        }
    
        private BarSeriesSonificationDefaultSpeechOptionsMappingHighpass Highpass_DefaultValue
        {
            get;
            set;
        }
    

        public BarSeriesSonificationDefaultSpeechOptionsMappingLowpass Lowpass
        {
            get;
            set;
        }
    
        private BarSeriesSonificationDefaultSpeechOptionsMappingLowpass Lowpass_DefaultValue
        {
            get;
            set;
        }
    

        public BarSeriesSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration
        {
            get;
            set;
        }
    
        private BarSeriesSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration_DefaultValue
        {
            get;
            set;
        }
    

        public BarSeriesSonificationDefaultSpeechOptionsMappingPan Pan
        {
            get;
            set;
        }
    
        private BarSeriesSonificationDefaultSpeechOptionsMappingPan Pan_DefaultValue
        {
            get;
            set;
        }
    

        public BarSeriesSonificationDefaultSpeechOptionsMappingPitch Pitch
        {
            get;
            set;
        }
    
        private BarSeriesSonificationDefaultSpeechOptionsMappingPitch Pitch_DefaultValue
        {
            get;
            set;
        }
    

        public string PitchString
        {
            get;
            set;
        }
    
        private string PitchString_DefaultValue
        {
            get;
            set;
        }
    

        /// <summary>
        /// Null by default, so any number, 0 included, is emitted and overrides both other pitch
        /// forms because it is written last.
        /// </summary>
        public double? PitchNumber
        {
            get;
            set;
        }
    
        private double? PitchNumber_DefaultValue
        {
            get;
            set;
        }
    

        /// <summary>The delay between notes or groups of notes before playing. This can be useful when overlaying different types of notes.</summary>
        public BarSeriesSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay
        {
            get;
            set;
        }
    
        private BarSeriesSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay_DefaultValue
        {
            get;
            set;
        }
    

        public string Time
        {
            get;
            set;
        }
    
        private string Time_DefaultValue
        {
            get;
            set;
        }
    

        /// <summary>
        /// Null by default; any value, 0 included, replaces a changed Time under "time".
        /// </summary>
        public double? TimeNumber
        {
            get;
            set;
        }
    
        private double? TimeNumber_DefaultValue
        {
            get;
            set;
        }
    

        public BarSeriesSonificationDefaultSpeechOptionsMappingTremolo Tremolo
        {
            get;
            set;
        }
    
        private BarSeriesSonificationDefaultSpeechOptionsMappingTremolo Tremolo_DefaultValue
        {
            get;
            set;
        }
    

        public BarSeriesSonificationDefaultSpeechOptionsMappingVolume Volume
        {
            get;
            set;
        }
    
        private BarSeriesSonificationDefaultSpeechOptionsMappingVolume Volume_DefaultValue
        {
            get;
            set;
        }
    
        public System.Collections.Hashtable CustomFields
        {
            get;
            set;
        }
    
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
        
            // Each IsDirty call builds the child's cached table, so the ToHashtable that follows
            // returns that same instance, and the child's content is fixed from here on.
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
            // The nested pitch object and both scalar pitch forms all use the key "pitch"; a
            // later form replaces an earlier one.
            if (Pitch.IsDirty(highcharts))
            {
                h.Add("pitch", Pitch.ToHashtable(highcharts));
            }
            // Example: with Pitch dirty and PitchNumber 3, the child table is added first.
            // PitchString is skipped while it is still "null", and PitchNumber then overwrites,
            // leaving "pitch": 3.
            if (PitchString != PitchString_DefaultValue)
            {
                // Uses indexer assignment rather than Add, so an existing "pitch" entry is
                // replaced instead of Hashtable.Add throwing on the duplicate key.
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
            // "time" follows the same rule: Time and TimeNumber share this key, and TimeNumber
            // replaces Time.
            if (Time != Time_DefaultValue)
            {
                // Add cannot collide here because no earlier step writes "time". The TimeNumber
                // step uses the indexer because this step may already have added the key.
                h.Add("time", Time);
            }
            if (TimeNumber != TimeNumber_DefaultValue)
            {
                // Example: Time set to "y" and TimeNumber set to 500 first adds "y", then leaves
                // "time": 500.
                h["time"] = TimeNumber;
            }
            if (Tremolo.IsDirty(highcharts))
            {
                h.Add("tremolo", Tremolo.ToHashtable(highcharts));
            }
            // Volume is the last nested child; entries written after it come only from
            // CustomFields.
            if (Volume.IsDirty(highcharts))
            {
                h.Add("volume", Volume.ToHashtable(highcharts));
            }
            // A custom key is added only when no typed step above wrote it, so CustomFields can
            // supply "time" only while Time and TimeNumber are both at their defaults.
            if (CustomFields.Count > 0) {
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
        /// Emits "" until a ToHashtable or IsDirty call has put at least one entry into h. Nested
        /// child tables serialize as JSON objects.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h, Newtonsoft.Json.Formatting.None);
            }
        
            return "";
        }
    
        /// <summary>
        /// Recursive: it checks all ten child objects and the four scalars each time h is still
        /// empty.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    
    }
}
