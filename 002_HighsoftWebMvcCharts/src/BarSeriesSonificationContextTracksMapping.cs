using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Maps how data properties control note properties.
    /// </summary>
    public class BarSeriesSonificationContextTracksMapping : BaseObject
    {
        /// <summary>
        /// Cached output table. Once ToHashtable has filled it, every later call returns it
        /// unchanged, so property changes made after the first call are not picked up.
        /// </summary>
        Hashtable h = new Hashtable();

        /// <summary>
        /// Instantiates a new Highcharts BarSeriesSonificationContextTracksMapping object.
        /// </summary>
        public BarSeriesSonificationContextTracksMapping()
        {
            // Each nested option object is also kept as its default so that ToHashtable can decide
            // whether it was changed. The nested objects themselves report changes through
            // IsDirty, not by reference.
            Frequency = Frequency_DefaultValue = new BarSeriesSonificationContextTracksMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new BarSeriesSonificationContextTracksMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new BarSeriesSonificationContextTracksMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new BarSeriesSonificationContextTracksMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new BarSeriesSonificationContextTracksMappingNoteDuration();
            Pan = Pan_DefaultValue = new BarSeriesSonificationContextTracksMappingPan();
            Pitch = Pitch_DefaultValue = new BarSeriesSonificationContextTracksMappingPitch();
            // The default is the four-character text "null", not a null reference. Setting
            // PitchString to C# null therefore differs from the default and is emitted.
            PitchString = PitchString_DefaultValue = "null";
            PitchNumber = PitchNumber_DefaultValue = null;
            PlayDelay = PlayDelay_DefaultValue = new BarSeriesSonificationContextTracksMappingPlayDelay();
            // The default holds the quotes as part of the text. Only a value other than exactly
            // 'x' with its quotes is emitted.
            Time = Time_DefaultValue = "'x'";
            TimeNumber = TimeNumber_DefaultValue = null;
            Tremolo = Tremolo_DefaultValue = new BarSeriesSonificationContextTracksMappingTremolo();
            Volume = Volume_DefaultValue = new BarSeriesSonificationContextTracksMappingVolume();
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// The octave of a note based on the property value of the data point. The value will play
        /// between the minimum, defined under_ sonification.contexttracks.mappingfrequency.min_,
        /// and the maximum, defined under_
        /// sonification.contexttracks.mappingfrequency.max_.<br><br>Note: This is overridden by
        /// the_ sonification.contexttracks.mapping.pitch_ property.
        /// </summary>
        public BarSeriesSonificationContextTracksMappingFrequency Frequency { get; set; }
        private BarSeriesSonificationContextTracksMappingFrequency Frequency_DefaultValue { get; set; }

        /// <summary>
        /// Gap between each note on the timeline in milliseconds.
        /// </summary>
        public BarSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private BarSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

        /// <summary>
        /// Highpass filter applied to each note.
        /// </summary>
        public BarSeriesSonificationContextTracksMappingHighpass Highpass { get; set; }
        private BarSeriesSonificationContextTracksMappingHighpass Highpass_DefaultValue { get; set; }

        /// <summary>
        /// Lowpass filter applied to each note.
        /// </summary>
        public BarSeriesSonificationContextTracksMappingLowpass Lowpass { get; set; }
        private BarSeriesSonificationContextTracksMappingLowpass Lowpass_DefaultValue { get; set; }

        /// <summary>
        /// Note duration mapping, emitted only when its own table is non-empty.
        /// </summary>
        public BarSeriesSonificationContextTracksMappingNoteDuration NoteDuration { get; set; }
        private BarSeriesSonificationContextTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }

        /// <summary>
        /// Panning for each note. By default this is the value of the data point mapped to
        /// -1...1.
        /// </summary>
        public BarSeriesSonificationContextTracksMappingPan Pan { get; set; }
        private BarSeriesSonificationContextTracksMappingPan Pan_DefaultValue { get; set; }

        /// <summary>
        /// The octave of a note based on the property value of the data point. The value will play
        /// between the minimum, defined under
        /// _sonification.contexttracks.mappingpitch.min_, and the maximum, defined under
        /// _sonification.contexttracks.mappingpitch.max_.<br><br>If set this will override_
        /// sonification.contexttracks.mappingfrequency_ and define the frequency of the notes.
        /// </summary>
        public BarSeriesSonificationContextTracksMappingPitch Pitch { get; set; }
        private BarSeriesSonificationContextTracksMappingPitch Pitch_DefaultValue { get; set; }
        
        /// <summary>
        /// Alternative string form of "pitch". It shares the output key with Pitch and PitchNumber.
        /// </summary>
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }
        
        /// <summary>
        /// Alternative numeric form of "pitch". It is emitted whenever it is non-null, because its
        /// default is null.
        /// </summary>
        public Nullable<double> PitchNumber { get; set; }
        private Nullable<double> PitchNumber_DefaultValue { get; set; }

        public BarSeriesSonificationContextTracksMappingPlayDelay PlayDelay { get; set; }
        private BarSeriesSonificationContextTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        
        /// <summary>
        /// String form of "time". TimeNumber writes to the same output key.
        /// </summary>
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }
        
        public Nullable<double> TimeNumber { get; set; }
        private Nullable<double> TimeNumber_DefaultValue { get; set; }

        public BarSeriesSonificationContextTracksMappingTremolo Tremolo { get; set; }
        private BarSeriesSonificationContextTracksMappingTremolo Tremolo_DefaultValue { get; set; }

        /// <summary>
        /// Volume modulation for oscillators.
        /// </summary>
        public BarSeriesSonificationContextTracksMappingVolume Volume { get; set; }
        private BarSeriesSonificationContextTracksMappingVolume Volume_DefaultValue { get; set; }
        

        /// <summary>
        /// Custom property hashtable. Use when there is a need to set custom properties that are
        /// not a part of the object model.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Builds a table holding only the settings that differ from their defaults, plus custom
        /// fields. An untouched object yields an empty table.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty table means the work was done on an earlier call. An empty result is
            // rebuilt each time, which costs nothing because it stays empty.
            if (h.Count > 0) 
            {
                return h;
            }

            // Nested objects are added only when dirty, so untouched sub-options are left out of
            // the JSON entirely.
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
            
            // String comparison here is by value, so assigning the text "null" again counts as
            // unchanged.
            if (PitchString != PitchString_DefaultValue)
            {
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

            // Custom fields never replace a key the model already produced. If both set the same
            // key, the model's value wins.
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
        /// Serializes only the cached table, which is filled by ToHashtable. If ToHashtable has not
        /// run, or nothing changed, the result is an empty string rather than "{}".
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) 
        {
            if (h.Count > 0) {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Calling this fills the cache as a side effect, so a dirty check also freezes the output.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) 
        {
            return ToHashtable(highcharts).Count > 0; 
        }
    }
}
