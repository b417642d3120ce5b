using System.Collections;
using System.Dynamic;
using Newtonsoft.Json;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// A mapping object to a set of valid options.
    /// </summary>
    public class VectorSeriesSonificationTracksMapping : BaseObject
    {
        /// <summary>
        /// Holds the output table once built; ToHashtable fills it on its first call, and every
        /// later call returns this same instance.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        /// <summary>
        /// Each Default object is the same reference as its property. A nested option is emitted
        /// when that object reports changes, and a replaced object with no entries emits nothing.
        /// </summary>
        public VectorSeriesSonificationTracksMapping()
        {
            Frequency = Frequency_DefaultValue = new VectorSeriesSonificationTracksMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new VectorSeriesSonificationTracksMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new VectorSeriesSonificationTracksMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new VectorSeriesSonificationTracksMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new VectorSeriesSonificationTracksMappingNoteDuration();
            Pan = Pan_DefaultValue = new VectorSeriesSonificationTracksMappingPan();
            Pitch = Pitch_DefaultValue = new VectorSeriesSonificationTracksMappingPitch();
            // The default is the four-letter text "null", not a null reference. Assigning C# null
            // therefore differs from the default and adds a "pitch" entry holding null.
            PitchString = PitchString_DefaultValue = "null";
            // Pitch, PitchString and PitchNumber all write the key "pitch"; a later form replaces
            // an earlier one.
            PitchNumber = PitchNumber_DefaultValue = null;
            PlayDelay = PlayDelay_DefaultValue = new VectorSeriesSonificationTracksMappingPlayDelay();
            // The quotes are part of the text. The JSON value becomes the string 'x', including
            // the single quotes.
            Time = Time_DefaultValue = "'x'";
            // Time and TimeNumber share the key "time"; TimeNumber replaces Time if both are set.
            TimeNumber = TimeNumber_DefaultValue = null;
            Tremolo = Tremolo_DefaultValue = new VectorSeriesSonificationTracksMappingTremolo();
            Volume = Volume_DefaultValue = new VectorSeriesSonificationTracksMappingVolume();
            CustomFields = new System.Collections.Hashtable();
        }
        
        /// <summary>
        /// Frequency of the instrument in this particular track.
        /// </summary>
        public VectorSeriesSonificationTracksMappingFrequency Frequency
        {
            get;
            set;
        }
        private VectorSeriesSonificationTracksMappingFrequency Frequency_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// The gap between notes in the track.
        /// </summary>
        public VectorSeriesSonificationTracksMappingGapBetweenNotes GapBetweenNotes
        {
            get;
            set;
        }
        private VectorSeriesSonificationTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Mapping of the highpass filter applied to tracks of the series.
        /// </summary>
        public VectorSeriesSonificationTracksMappingHighpass Highpass
        {
            get;
            set;
        }
        private VectorSeriesSonificationTracksMappingHighpass Highpass_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Mapping of the lowpass filter applied to tracks of the series.
        /// </summary>
        public VectorSeriesSonificationTracksMappingLowpass Lowpass
        {
            get;
            set;
        }
        private VectorSeriesSonificationTracksMappingLowpass Lowpass_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// The duration, in milliseconds, of the note in this particular track.
        /// </summary>
        public VectorSeriesSonificationTracksMappingNoteDuration NoteDuration
        {
            get;
            set;
        }
        private VectorSeriesSonificationTracksMappingNoteDuration NoteDuration_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Pan of the instrument in this particular track.
        /// </summary>
        public VectorSeriesSonificationTracksMappingPan Pan
        {
            get;
            set;
        }
        private VectorSeriesSonificationTracksMappingPan Pan_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Note pitch in this particular track mapped to a value, using the `mapping.pitch.scale` array as a scale and relative pitch.
        /// </summary>
        public VectorSeriesSonificationTracksMappingPitch Pitch
        {
            get;
            set;
        }
        private VectorSeriesSonificationTracksMappingPitch Pitch_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Static pitch to use for the instrument in this particular track.
        /// </summary>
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
        /// Static pitch to use for the instrument in this particular track.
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
        
        /// <summary>
        /// Play delay for this instrument track in milliseconds.
        /// </summary>
        public VectorSeriesSonificationTracksMappingPlayDelay PlayDelay
        {
            get;
            set;
        }
        private VectorSeriesSonificationTracksMappingPlayDelay PlayDelay_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Time offset in milliseconds. If set to a string, it'll formated as a javascript expression, and `this` will be the point. By default it maps to the x-axis value of the point.
        /// </summary>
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
        /// Time offset in milliseconds. If set to a string, it'll formated as a javascript expression, and `this` will be the point. By default it maps to the x-axis value of the point.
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
        
        /// <summary>
        /// Tremolo applied to the track.
        /// </summary>
        public VectorSeriesSonificationTracksMappingTremolo Tremolo
        {
            get;
            set;
        }
        private VectorSeriesSonificationTracksMappingTremolo Tremolo_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Volume of the instrument in this particular track.
        /// </summary>
        public VectorSeriesSonificationTracksMappingVolume Volume
        {
            get;
            set;
        }
        private VectorSeriesSonificationTracksMappingVolume Volume_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Extra keys written as they are into the output. A key that a typed property has already
        /// produced keeps the typed value, and the custom entry is dropped.
        /// </summary>
        public System.Collections.Hashtable CustomFields
        {
            get;
            set;
        }


        /// <summary>
        /// Builds the changed-options table once. If the table already has entries, it is returned
        /// at once, so property changes made after the first successful build are not reflected. An
        /// instance with nothing changed returns an empty table and rebuilds on the next call.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty table means a build has already happened, so the earlier result is
            // reused.
            if (h.Count > 0)
            {
                return h;
            }
            
            // IsDirty on the child builds and caches its table, so the ToHashtable call below
            // returns that same cached instance.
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
            
            // Compared by string value, so any text other than "null" is emitted, including an
            // empty string.
            if (PitchString != PitchString_DefaultValue)
            {
                h["pitch"] = PitchString;
            }
            
            // Nullable comparison: assigning any number emits it. Assigning null again matches the
            // default and emits nothing.
            if (PitchNumber != PitchNumber_DefaultValue)
            {
                h["pitch"] = PitchNumber;
            }
            
            if (PlayDelay.IsDirty(highcharts))
            {
                h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }
            
            // A null Time differs from "'x'" and is emitted as a null "time" entry.
            if (Time != Time_DefaultValue)
            {
                h.Add("time", Time);
            }
            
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
            
            // Custom fields are merged last so that typed properties take precedence over a custom
            // key of the same name.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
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
        /// Serialises only a table that ToHashtable has already filled. The table is not built
        /// here, so calling this first yields "".
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            } else
            {
                return "";
            }
        }
        
        /// <summary>
        /// True when at least one option or custom field would be written. As a side effect, this
        /// builds and caches the table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

    }
}
