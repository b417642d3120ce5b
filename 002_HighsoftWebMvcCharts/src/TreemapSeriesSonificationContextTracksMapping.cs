/*
 * Builds the option table for a track mapping by copying in the nested setting objects that report
 * content and the scalar pitch and time values that differ from their defaults, then any custom
 * fields. Each nested object follows the same IsDirty-then-ToHashtable pattern, so the result is a
 * tree of Hashtables that holds only changed settings. The built table is kept in h. Once it has
 * any entry, ToHashtable, IsDirty and ToJSON all read that kept table and do not look at the
 * properties again. ToJSON serializes only what an earlier ToHashtable or IsDirty call has kept.
 */
namespace Highsoft.Web.Mvc.Charts {
    using System.Collections;

    public class TreemapSeriesSonificationContextTracksMapping : BaseObject {
        
        /// <summary>
        /// Kept result of ToHashtable, returned by every later call while it holds at least one
        /// entry; if nothing was emitted it stays empty, and the next call builds again.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// Every property starts equal to its private default twin, so a fresh instance builds an
        /// empty table. Nested settings share one instance with their default, but ToHashtable
        /// checks them with IsDirty rather than by reference, so a field added inside Frequency is
        /// still emitted.
        /// </summary>
        public TreemapSeriesSonificationContextTracksMapping() {
            this.Frequency = this.Frequency_DefaultValue = new TreemapSeriesSonificationContextTracksMappingFrequency();
            this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new TreemapSeriesSonificationContextTracksMappingGapBetweenNotes();
            this.Highpass = this.Highpass_DefaultValue = new TreemapSeriesSonificationContextTracksMappingHighpass();
            this.Lowpass = this.Lowpass_DefaultValue = new TreemapSeriesSonificationContextTracksMappingLowpass();
            this.NoteDuration = this.NoteDuration_DefaultValue = new TreemapSeriesSonificationContextTracksMappingNoteDuration();
            this.Pan = this.Pan_DefaultValue = new TreemapSeriesSonificationContextTracksMappingPan();
            this.Pitch = this.Pitch_DefaultValue = new TreemapSeriesSonificationContextTracksMappingPitch();
            // The default is the four-letter string "null", not a null reference; string !=
            // compares text, so assigning a real null counts as a change and emits a null pitch.
            this.PitchString = this.PitchString_DefaultValue = "null";
            this.PitchNumber = this.PitchNumber_DefaultValue = null;
            this.PlayDelay = this.PlayDelay_DefaultValue = new TreemapSeriesSonificationContextTracksMappingPlayDelay();
            // The default text includes the single quotes, so Time = "x" without them differs and
            // is emitted.
            this.Time = this.Time_DefaultValue = "'x'";
            this.TimeNumber = this.TimeNumber_DefaultValue = null;
            this.Tremolo = this.Tremolo_DefaultValue = new TreemapSeriesSonificationContextTracksMappingTremolo();
            this.Volume = this.Volume_DefaultValue = new TreemapSeriesSonificationContextTracksMappingVolume();
            this.CustomFields = new Hashtable();
        }
        
        public TreemapSeriesSonificationContextTracksMappingFrequency Frequency {
            get;
            set;
        }
        
        private TreemapSeriesSonificationContextTracksMappingFrequency Frequency_DefaultValue {
            get;
            set;
        }
        
        public TreemapSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes {
            get;
            set;
        }
        
        private TreemapSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue {
            get;
            set;
        }
        
        public TreemapSeriesSonificationContextTracksMappingHighpass Highpass {
            get;
            set;
        }
        
        private TreemapSeriesSonificationContextTracksMappingHighpass Highpass_DefaultValue {
            get;
            set;
        }
        
        public TreemapSeriesSonificationContextTracksMappingLowpass Lowpass {
            get;
            set;
        }
        
        private TreemapSeriesSonificationContextTracksMappingLowpass Lowpass_DefaultValue {
            get;
            set;
        }
        
        public TreemapSeriesSonificationContextTracksMappingNoteDuration NoteDuration {
            get;
            set;
        }
        
        private TreemapSeriesSonificationContextTracksMappingNoteDuration NoteDuration_DefaultValue {
            get;
            set;
        }
        
        public TreemapSeriesSonificationContextTracksMappingPan Pan {
            get;
            set;
        }
        
        private TreemapSeriesSonificationContextTracksMappingPan Pan_DefaultValue {
            get;
            set;
        }
        
        public TreemapSeriesSonificationContextTracksMappingPitch Pitch {
            get;
            set;
        }
        
        private TreemapSeriesSonificationContextTracksMappingPitch Pitch_DefaultValue {
            get;
            set;
        }
        
        public string PitchString {
            get;
            set;
        }
        
        private string PitchString_DefaultValue {
            get;
            set;
        }
        
        public double? PitchNumber {
            get;
            set;
        }
        
        private double? PitchNumber_DefaultValue {
            get;
            set;
        }
        
        public TreemapSeriesSonificationContextTracksMappingPlayDelay PlayDelay {
            get;
            set;
        }
        
        private TreemapSeriesSonificationContextTracksMappingPlayDelay PlayDelay_DefaultValue {
            get;
            set;
        }
        
        public string Time {
            get;
            set;
        }
        
        private string Time_DefaultValue {
            get;
            set;
        }
        
        public double? TimeNumber {
            get;
            set;
        }
        
        private double? TimeNumber_DefaultValue {
            get;
            set;
        }
        
        public TreemapSeriesSonificationContextTracksMappingTremolo Tremolo {
            get;
            set;
        }
        
        private TreemapSeriesSonificationContextTracksMappingTremolo Tremolo_DefaultValue {
            get;
            set;
        }
        
        public TreemapSeriesSonificationContextTracksMappingVolume Volume {
            get;
            set;
        }
        
        private TreemapSeriesSonificationContextTracksMappingVolume Volume_DefaultValue {
            get;
            set;
        }

        /// <summary>
        /// Extra key/value pairs merged in after the named options; ToHashtable reads Count on it,
        /// so it must not be null when a build runs.
        /// </summary>
        public Hashtable CustomFields {
            get;
            set;
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returns the kept table as is once it has entries, so property changes made after the
            // first non-empty build do not appear.
            if(this.h.Count > 0)
            {
                return this.h;
            }

            // A nested object is emitted only when its own table is non-empty; its IsDirty builds
            // and keeps that table, so the ToHashtable call right after returns the same instance.
            if(this.Frequency.IsDirty(highcharts)) {
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }

            if(this.GapBetweenNotes.IsDirty(highcharts)) {
                this.h.Add("gapBetweenNotes", this.GapBetweenNotes.ToHashtable(highcharts));
            }

            if(this.Highpass.IsDirty(highcharts)) {
                this.h.Add("highpass", this.Highpass.ToHashtable(highcharts));
            }

            if(this.Lowpass.IsDirty(highcharts)) {
                this.h.Add("lowpass", this.Lowpass.ToHashtable(highcharts));
            }

            if(this.NoteDuration.IsDirty(highcharts)) {
                this.h.Add("noteDuration", this.NoteDuration.ToHashtable(highcharts));
            }

            if(this.Pan.IsDirty(highcharts)) {
                this.h.Add("pan", this.Pan.ToHashtable(highcharts));
            }

            if(this.Pitch.IsDirty(highcharts)) {
                this.h.Add("pitch", this.Pitch.ToHashtable(highcharts));
            }

            // PitchString and PitchNumber write through the indexer, replacing a "pitch" entry
            // from the Pitch object instead of throwing on a duplicate key, so the last applicable
            // step wins. Example: a dirty Pitch plus PitchNumber = 60 ends with "pitch" = 60.
            if(this.PitchString != this.PitchString_DefaultValue) {
                this.h["pitch"] = this.PitchString;
            }

            if(this.PitchNumber != this.PitchNumber_DefaultValue) {
                this.h["pitch"] = this.PitchNumber;
            }

            if(this.PlayDelay.IsDirty(highcharts)) {
                this.h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts));
            }

            // Add cannot collide here because no earlier step writes "time"; when TimeNumber is
            // also set, the next step overwrites this entry through the indexer.
            if(this.Time != this.Time_DefaultValue) {
                this.h.Add("time", this.Time);
            }

            if(this.TimeNumber != this.TimeNumber_DefaultValue) {
                this.h["time"] = this.TimeNumber;
            }

            if(this.Tremolo.IsDirty(highcharts)) {
                this.h.Add("tremolo", this.Tremolo.ToHashtable(highcharts));
            }

            if(this.Volume.IsDirty(highcharts)) {
                this.h.Add("volume", this.Volume.ToHashtable(highcharts));
            }

            // Custom keys only fill gaps, so a custom "volume" is dropped when Volume already
            // wrote that key.
            if(this.CustomFields.Count > 0) {
                foreach(object k in this.CustomFields.Keys) {
                    if(!this.h.ContainsKey(k)) {
                        this.h.Add(k, this.CustomFields[k]);
                    }
                }
            }

            return this.h;
        }

        /// <summary>
        /// Reads only the kept table and returns an empty string, not "{}", when it is empty, so
        /// ToHashtable or IsDirty must run first.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if(this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        /// <summary>
        /// True when the built table has at least one entry; the call also fills h as a side
        /// effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
