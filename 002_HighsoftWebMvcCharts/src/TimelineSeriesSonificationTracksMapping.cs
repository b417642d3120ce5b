using Newtonsoft.Json;
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Collects the mapping options of a timeline sonification track. Only options that differ from
    /// their defaults, plus custom fields, go into the table that is serialized to JSON.
    /// </summary>
    public class TimelineSeriesSonificationTracksMapping : BaseObject
    {
        /// <summary>
        /// Cache of the built option table. It stays empty until ToHashtable finds something to
        /// write, and is then reused as is.
        /// </summary>
        private Hashtable h = new Hashtable();
    
        public TimelineSeriesSonificationTracksMapping()
        {
            // Each nested object is both the current value and its default. Whether it is written
            // depends on IsDirty, which looks at its content, so an object edited in place is
            // still written.
            this.Frequency = this.Frequency_DefaultValue = new TimelineSeriesSonificationTracksMappingFrequency();
            this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new TimelineSeriesSonificationTracksMappingGapBetweenNotes();
            this.Highpass = this.Highpass_DefaultValue = new TimelineSeriesSonificationTracksMappingHighpass();
            this.Lowpass = this.Lowpass_DefaultValue = new TimelineSeriesSonificationTracksMappingLowpass();
            this.NoteDuration = this.NoteDuration_DefaultValue = new TimelineSeriesSonificationTracksMappingNoteDuration();
            this.Pan = this.Pan_DefaultValue = new TimelineSeriesSonificationTracksMappingPan();
            this.Pitch = this.Pitch_DefaultValue = new TimelineSeriesSonificationTracksMappingPitch();
            // The default is the four-character text "null", not a null reference. Strings compare
            // by value, so assigning the text "null" counts as unchanged. Assigning a null
            // reference counts as a change and writes a null value.
            this.PitchString = this.PitchString_DefaultValue = "null";
            // Any number differs from the null default and is written, including 0.
            this.PitchNumber = this.PitchNumber_DefaultValue = null;
            this.PlayDelay = this.PlayDelay_DefaultValue = new TimelineSeriesSonificationTracksMappingPlayDelay();
            // The default includes the single quotes. Only that exact text is treated as
            // unchanged.
            this.Time = this.Time_DefaultValue = "'x'";
            this.TimeNumber = this.TimeNumber_DefaultValue = null;
            this.Tremolo = this.Tremolo_DefaultValue = new TimelineSeriesSonificationTracksMappingTremolo();
            this.Volume = this.Volume_DefaultValue = new TimelineSeriesSonificationTracksMappingVolume();
            this.CustomFields = new Hashtable();
        }
    
        ////<summary>Maps a data property to note frequency. Available data props are `"x"`, `"y"` and `"z"`, and their corresponding exponential increments or decrements per data unit: `"x"`, `"x><detune<"`, and `"x><detune<><detune<"`.  Other numeric properties can be used by their property name, e.g. point ID.</summary>
        public TimelineSeriesSonificationTracksMappingFrequency Frequency
        {
            get;
            set;
        }
        private TimelineSeriesSonificationTracksMappingFrequency Frequency_DefaultValue
        {
            get;
            set;
        }
        /**
        * <p>Configuration for how gaps in the data sets' x axes affect the
        * sonification. Gaps are actual gaps in your data and data sets, not to be
        * confused with visual gaps, such as a dashed line. See also the
        * [gapUnit](series.spline.data.
        * Alternatively, gaps can be mapped to a fixed duration.</p>
        */
        ////<summary>Configuration for how gaps in the data sets' x axes affect the sonification. Gaps are actual gaps in your data and data sets, not to be confused with visual gaps, such as a dashed line. See also the [gapUnit](series.spline.data. Alternatively, gaps can be mapped to a fixed duration.</summary>
        public TimelineSeriesSonificationTracksMappingGapBetweenNotes GapBetweenNotes
        {
            get;
            set;
        }
        private TimelineSeriesSonificationTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue
        {
            get;
            set;
        }
        ////<summary>Sets a highpass filter to control how audible the lowest notes are.</summary>
        public TimelineSeriesSonificationTracksMappingHighpass Highpass
        {
            get;
            set;
        }
        private TimelineSeriesSonificationTracksMappingHighpass Highpass_DefaultValue
        {
            get;
            set;
        }
        ////<summary>Sets a lowpass filter to control how audible the lowest notes are.</summary>
        public TimelineSeriesSonificationTracksMappingLowpass Lowpass
        {
            get;
            set;
        }
        private TimelineSeriesSonificationTracksMappingLowpass Lowpass_DefaultValue
        {
            get;
            set;
        }
        ////<summary>Option to map note duration to a chart related value, like point length in pixels or pie slice length in radians (depends on series type). The duration is calculated at every sonification update for visible data points.</summary>
        public TimelineSeriesSonificationTracksMappingNoteDuration NoteDuration
        {
            get;
            set;
        }
        private TimelineSeriesSonificationTracksMappingNoteDuration NoteDuration_DefaultValue
        {
            get;
            set;
        }
        ////<summary>Map point data property to left-right speaker stereo position.</summary>
        public TimelineSeriesSonificationTracksMappingPan Pan
        {
            get;
            set;
        }
        private TimelineSeriesSonificationTracksMappingPan Pan_DefaultValue
        {
            get;
            set;
        }
        ////<summary>Maps a pitch setting per point for a context-sensitive sonification track.</summary>
        public TimelineSeriesSonificationTracksMappingPitch Pitch
        {
            get;
            set;
        }
        private TimelineSeriesSonificationTracksMappingPitch Pitch_DefaultValue
        {
            get;
            set;
        }
        ////<summary>Maps a pitch setting per point for a context-sensitive sonification track.</summary>
        public String PitchString
        {
            get;
            set;
        }
        private String PitchString_DefaultValue
        {
            get;
            set;
        }
        ////<summary>Maps a pitch setting per point for a context-sensitive sonification track.</summary>
        public Double? PitchNumber
        {
            get;
            set;
        }
        private Double? PitchNumber_DefaultValue
        {
            get;
            set;
        }
        ////<summary>Maps a play delay per point for a context-sensitive sonification track.</summary>
        public TimelineSeriesSonificationTracksMappingPlayDelay PlayDelay
        {
            get;
            set;
        }
        private TimelineSeriesSonificationTracksMappingPlayDelay PlayDelay_DefaultValue
        {
            get;
            set;
        }
        /**
        * <p>Maps a time setting per point for a context-sensitive sonification
        * track.</p><p><strong>Deprecated</strong> since v11.2.0. Time option is
        * deprecated, use playDelay instead.<br><br> The value is either a callback
        * functions receiving a point object and returning a value, or it is a string
        * to on the syntax <code>"x"</code> or <code>"x>plotTop"</code>.<br><br>The
        * value 0 will play the note immediately. The value 1 represents a sixteenth
        * note at the current tempo.</p>
        */
        ////<summary>Maps a time setting per point for a context-sensitive sonification track.<br><br><strong>Deprecated</strong> since v11.2.0. Time option is deprecated, use playDelay instead.<br><br>The value is either a callback functions receiving a point object and returning a value, or it is a string to on the syntax <code>"x"</code> or <code>"x>plotTop"</code>.<br><br>The value 0 will play the note immediately. The value 1 represents a sixteenth note at the current tempo.</summary>
        public String Time
        {
            get;
            set;
        }
        private String Time_DefaultValue
        {
            get;
            set;
        }
        /**
        * <p>Maps a time setting per point for a context-sensitive sonification
        * track.</p><p><strong>Deprecated</strong> since v11.2.0. Time option is
        * deprecated, use playDelay instead.<br><br> The value is either a callback
        * functions receiving a point object and returning a value, or it is a string
        * to on the syntax <code>"x"</code> or <code>"x>plotTop"</code>.<br><br>The
        * value 0 will play the note immediately. The value 1 represents a sixteenth
        * note at the current tempo.</p>
        */
        ////<summary>Maps a time setting per point for a context-sensitive sonification track.<br><br><strong>Deprecated</strong> since v11.2.0. Time option is deprecated, use playDelay instead.<br><br>The value is either a callback functions receiving a point object and returning a value, or it is a string to on the syntax <code>"x"</code> or <code>"x>plotTop"</code>.<br><br>The value 0 will play the note immediately. The value 1 represents a sixteenth note at the current tempo.</summary>
        public Double? TimeNumber
        {
            get;
            set;
        }
        private Double? TimeNumber_DefaultValue
        {
            get;
            set;
        }
        ////<summary>Maps a tremolo setting per point for a context-sensitive sonification track.</summary>
        public TimelineSeriesSonificationTracksMappingTremolo Tremolo
        {
            get;
            set;
        }
        private TimelineSeriesSonificationTracksMappingTremolo Tremolo_DefaultValue
        {
            get;
            set;
        }
        ////<summary>Map point value to volume dB.</summary>
        public TimelineSeriesSonificationTracksMappingVolume Volume
        {
            get;
            set;
        }
        private TimelineSeriesSonificationTracksMappingVolume Volume_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// Must not be null, because ToHashtable reads its Count without a check.
        /// </summary>
        public Hashtable CustomFields
        {
            get;
            set;
        }
    
        /// <summary>
        /// Builds the table once. A non-empty cached table is returned without reading the
        /// properties again, so changes made after that first build are not reflected. An empty
        /// result is rebuilt on every call.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // A nested object is added only when its own table has entries. The value stored is
            // that object's cached table itself.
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
            if (this.Pitch.IsDirty(highcharts))
            {
                this.h.Add("pitch", this.Pitch.ToHashtable(highcharts));
            }

            // Compared by string value against the "null" text set in the constructor.
            if (this.PitchString != this.PitchString_DefaultValue)
            {
                this.h["pitch"] = this.PitchString;
            }
            if (this.PitchNumber != this.PitchNumber_DefaultValue)
            {
                this.h["pitch"] = this.PitchNumber;
            }
            if (this.PlayDelay.IsDirty(highcharts))
            {
                this.h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts));
            }

            // Compared by value with the quoted "'x'" default.
            if (this.Time != this.Time_DefaultValue)
            {
                this.h.Add("time", this.Time);
            }
            if (this.TimeNumber != this.TimeNumber_DefaultValue)
            {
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
            // Custom fields come last and never replace a key already written from a typed option.
            // For example, a custom "volume" entry is dropped when Volume is dirty.
            if (this.CustomFields.Count > 0)
            {
                foreach (Object key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        /// <summary>
        /// Reads only the cache, so it returns an empty string unless ToHashtable or IsDirty has
        /// already produced entries. Key order in the JSON follows Hashtable enumeration and is not
        /// fixed.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {    
            return (this.h.Count > 0 ? JsonConvert.SerializeObject(this.h) : "");
        }

        /// <summary>
        /// Calling this builds and caches the table as a side effect.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
