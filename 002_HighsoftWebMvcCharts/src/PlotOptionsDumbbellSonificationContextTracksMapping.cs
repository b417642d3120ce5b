using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Define audio properties that map data values to sound alteration. This allows for associating data points with sound.
    /// </summary>
    public class PlotOptionsDumbbellSonificationContextTracksMapping : BaseObject
    {
        
        /// <summary>
        /// Pass-through for HashtableCollection
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// Define audio properties that map data values to sound alteration. This allows for associating data points with sound.
        /// </summary>
        public PlotOptionsDumbbellSonificationContextTracksMapping()
        {
            // Each nested option object is also its own default value. Whether it is written
            // depends on its IsDirty result, not on a comparison with the default, so only its
            // content counts: a new empty instance assigned in its place is still left out. None
            // of these properties may be null, or ToHashtable throws.
            this.Frequency_DefaultValue = Frequency = new PlotOptionsDumbbellSonificationContextTracksMappingFrequency();
            this.GapBetweenNotes_DefaultValue = GapBetweenNotes = new PlotOptionsDumbbellSonificationContextTracksMappingGapBetweenNotes();
            this.Highpass_DefaultValue = Highpass = new PlotOptionsDumbbellSonificationContextTracksMappingHighpass();
            this.Lowpass_DefaultValue = Lowpass = new PlotOptionsDumbbellSonificationContextTracksMappingLowpass();
            this.NoteDuration_DefaultValue = NoteDuration = new PlotOptionsDumbbellSonificationContextTracksMappingNoteDuration();
            this.Pan_DefaultValue = Pan = new PlotOptionsDumbbellSonificationContextTracksMappingPan();
            this.Pitch_DefaultValue = Pitch = new PlotOptionsDumbbellSonificationContextTracksMappingPitch();
            // The default is the four-letter text "null", not a null reference. So a PitchString
            // of null differs from the default and is written as a null "pitch" entry.
            this.PitchString_DefaultValue = this.PitchString = "null";
            this.PitchNumber_DefaultValue = this.PitchNumber = null;
            this.PlayDelay_DefaultValue = PlayDelay = new PlotOptionsDumbbellSonificationContextTracksMappingPlayDelay();
            // The default text includes the single quotes. Assigning x without them differs from
            // the default and is written.
            this.Time_DefaultValue = this.Time = "'x'";
            this.TimeNumber_DefaultValue = this.TimeNumber = null;
            this.Tremolo_DefaultValue = Tremolo = new PlotOptionsDumbbellSonificationContextTracksMappingTremolo();
            this.Volume_DefaultValue = Volume = new PlotOptionsDumbbellSonificationContextTracksMappingVolume();
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Define which data value should be used when calculating the frequency (pitch) of the heard note.
        /// </summary>
        public PlotOptionsDumbbellSonificationContextTracksMappingFrequency Frequency 
        { 
            get; 
            set;
        }

        private PlotOptionsDumbbellSonificationContextTracksMappingFrequency Frequency_DefaultValue 
        { 
            get; 
            set;
        }

        /// <summary>
        /// Define which data value should be used when calculating the gap between notes. If we have a series where all the values are close, we might want to lower the gap between them. 
        /// </summary>
        public PlotOptionsDumbbellSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes 
        { 
            get; 
            set;
        }

        private PlotOptionsDumbbellSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue 
        { 
            get; 
            set;
        }

        /// <summary>
        /// A highpass filter to apply to the note.
        /// </summary>
        public PlotOptionsDumbbellSonificationContextTracksMappingHighpass Highpass 
        { 
            get; 
            set;
        }

        private PlotOptionsDumbbellSonificationContextTracksMappingHighpass Highpass_DefaultValue 
        { 
            get; 
            set;
        }

        /// <summary>
        /// A lowpass filter to apply to the note.
        /// </summary>
        public PlotOptionsDumbbellSonificationContextTracksMappingLowpass Lowpass 
        { 
            get; 
            set;
        }

        private PlotOptionsDumbbellSonificationContextTracksMappingLowpass Lowpass_DefaultValue 
        { 
            get; 
            set;
        }

        /// <summary>
        /// Define which data value should be used when calculating the duration of the note. If we have a series where the lengths of notes may differ, we may benefit from changing it.
        /// </summary>
        public PlotOptionsDumbbellSonificationContextTracksMappingNoteDuration NoteDuration 
        { 
            get; 
            set;
        }

        private PlotOptionsDumbbellSonificationContextTracksMappingNoteDuration NoteDuration_DefaultValue 
        { 
            get; 
            set;
        }

        /// <summary>
        /// Define which data value should be used when calculating the panning direction and amount.
        /// </summary>
        public PlotOptionsDumbbellSonificationContextTracksMappingPan Pan 
        { 
            get; 
            set;
        }

        private PlotOptionsDumbbellSonificationContextTracksMappingPan Pan_DefaultValue 
        { 
            get; 
            set;
        }

        /// <summary>
        /// Define which data value should be used when calculating the pitch (octave) of the heard note. Higher values will result in higher pitched notes.
        /// </summary>
        public PlotOptionsDumbbellSonificationContextTracksMappingPitch Pitch 
        { 
            get; 
            set;
        }

        private PlotOptionsDumbbellSonificationContextTracksMappingPitch Pitch_DefaultValue 
        { 
            get; 
            set;
        }

        /// <summary>
        /// Define a fixed pitch (in Hz) for this instrument.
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
        /// Define a fixed pitch (in Hz) for this instrument.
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
        /// When sonifying multiple tracks, defines how they should be delayed in regards to each other. A higher value results in a larger gap, and a total unit of the the delay between each instrument is 50 milliseconds (ms). No delays at all are the default. If we want to play notes from left to right, we probably want to add some delay to separate the notes. See also `duration`.
        /// </summary>
        public PlotOptionsDumbbellSonificationContextTracksMappingPlayDelay PlayDelay 
        { 
            get; 
            set;
        }

        private PlotOptionsDumbbellSonificationContextTracksMappingPlayDelay PlayDelay_DefaultValue 
        { 
            get; 
            set;
        }

        /// <summary>
        /// What value to use on the X axis. This should normally just be left out. If we have a series containing months as categories, for example, we need to define this value in the hundreds of thousands for the milliseconds to correspond to the first day of the month. This is also useful if we have identical timestamps in the dataset.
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
        /// What value to use on the X axis. This should normally just be left out. If we have a series containing months as categories, for example, we need to define this value in the hundreds of thousands for the milliseconds to correspond to the first day of the month. This is also useful if we have identical timestamps in the dataset.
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
        /// A tremolo filter to apply to the note.
        /// </summary>
        public PlotOptionsDumbbellSonificationContextTracksMappingTremolo Tremolo 
        { 
            get; 
            set;
        }

        private PlotOptionsDumbbellSonificationContextTracksMappingTremolo Tremolo_DefaultValue 
        { 
            get; 
            set;
        }

        /// <summary>
        /// Define which data value should be used when calculating the volume of the heard note. Higher values will result in louder notes.
        /// </summary>
        public PlotOptionsDumbbellSonificationContextTracksMappingVolume Volume 
        { 
            get; 
            set;
        }

        private PlotOptionsDumbbellSonificationContextTracksMappingVolume Volume_DefaultValue 
        { 
            get; 
            set;
        }

       
        /// <summary>
        /// You may store your own custom parameters on this object for use in events.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// The same build-once rule applies as for the other option objects: a non-empty h is
        /// returned unchanged. Nested tables are stored by reference, since each one is the child's
        /// own h.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0) {
                return this.h;
            }
            // IsDirty builds the child table, so the ToHashtable call that follows returns that
            // same cached table.
            if (Frequency.IsDirty(highcharts)) {
                this.h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            if (GapBetweenNotes.IsDirty(highcharts)) {
                this.h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts));
            }
            if (Highpass.IsDirty(highcharts)) {
                this.h.Add("highpass", Highpass.ToHashtable(highcharts));
            }
            if (Lowpass.IsDirty(highcharts)) {
                this.h.Add("lowpass", Lowpass.ToHashtable(highcharts));
            }
            if (NoteDuration.IsDirty(highcharts)) {
                this.h.Add("noteDuration", NoteDuration.ToHashtable(highcharts));
            }
            if (Pan.IsDirty(highcharts)) {
                this.h.Add("pan", Pan.ToHashtable(highcharts));
            }
            // Pitch, PitchString and PitchNumber all write the key "pitch"; a later one replaces
            // an earlier one. For example, PitchNumber = 440 together with a custom field on Pitch
            // writes "pitch": 440.
            if (Pitch.IsDirty(highcharts)) {
                this.h.Add("pitch", Pitch.ToHashtable(highcharts));
            }
            if (PitchString != PitchString_DefaultValue) {
                this.h["pitch"] = PitchString;
            }
            if (PitchNumber != PitchNumber_DefaultValue) {
                this.h["pitch"] = PitchNumber;
            }
            if (PlayDelay.IsDirty(highcharts)) {
                this.h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }
            // Time and TimeNumber both write the key "time"; TimeNumber replaces Time.
            if (Time != Time_DefaultValue) {
                this.h.Add("time", Time);
            }
            if (TimeNumber != TimeNumber_DefaultValue) {
                this.h["time"] = TimeNumber;
            }
            if (Tremolo.IsDirty(highcharts)) {
                this.h.Add("tremolo", Tremolo.ToHashtable(highcharts));
            }
            if (Volume.IsDirty(highcharts)) {
                this.h.Add("volume", Volume.ToHashtable(highcharts));
            }
            // Custom keys are added last, and only where no named option has taken the key. A
            // custom "pitch" or "time" is dropped when a matching option is set. CustomFields must
            // not be null.
            if (this.CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) { 
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        /// <summary>
        /// This only reads h. Without an earlier ToHashtable or IsDirty call it returns an empty
        /// string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            return this.h.Count > 0 ? JsonConvert.SerializeObject(this.h) : "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            this.ToHashtable(highcharts);
            return this.h.Count > 0;
        }
    }
}
