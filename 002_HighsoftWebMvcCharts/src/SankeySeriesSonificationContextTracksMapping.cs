namespace Highsoft.Web.Mvc.Charts
{
    /*Define how data maps to the different audio parameters used in this track. For a context track, the mapping determines to what extent the audio changes as the user navigates around in the chart. 
*/
    public class SankeySeriesSonificationContextTracksMapping : BaseObject

    {
        //Hash to handle toJSON
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        //Constructor to class
        public SankeySeriesSonificationContextTracksMapping()
        {
            // Pitch, PitchString and PitchNumber all map to the key "pitch", and Time and
            // TimeNumber both map to "time".
            this.Frequency = this.Frequency_DefaultValue = new SankeySeriesSonificationContextTracksMappingFrequency();
            this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new SankeySeriesSonificationContextTracksMappingGapBetweenNotes();
            this.Highpass = this.Highpass_DefaultValue = new SankeySeriesSonificationContextTracksMappingHighpass();
            this.Lowpass = this.Lowpass_DefaultValue = new SankeySeriesSonificationContextTracksMappingLowpass();
            this.NoteDuration = this.NoteDuration_DefaultValue = new SankeySeriesSonificationContextTracksMappingNoteDuration();
            this.Pan = this.Pan_DefaultValue = new SankeySeriesSonificationContextTracksMappingPan();
            this.Pitch = this.Pitch_DefaultValue = new SankeySeriesSonificationContextTracksMappingPitch();
            // The default is the text "null", so a null PitchString differs from it and is
            // emitted.
            this.PitchString = this.PitchString_DefaultValue = "null";
            this.PitchNumber = this.PitchNumber_DefaultValue = null;
            this.PlayDelay = this.PlayDelay_DefaultValue = new SankeySeriesSonificationContextTracksMappingPlayDelay();
            // The quoted 'x' is the default, so the same text is never written while any other
            // text, including null, is.
            this.Time = this.Time_DefaultValue = "'x'";
            // TimeNumber is compared by value against null; any number, including 0, is emitted
            // under "time".
            this.TimeNumber = this.TimeNumber_DefaultValue = null;
            this.Tremolo = this.Tremolo_DefaultValue = new SankeySeriesSonificationContextTracksMappingTremolo();
            this.Volume = this.Volume_DefaultValue = new SankeySeriesSonificationContextTracksMappingVolume();
            this.CustomFields = new System.Collections.Hashtable();
        }

        //A frequency modulation mapping. This may be used instead of the pitch mapping, or in addition to it.
        public SankeySeriesSonificationContextTracksMappingFrequency Frequency { get; set; }
        private SankeySeriesSonificationContextTracksMappingFrequency Frequency_DefaultValue { get; set; }

        //A gap between notes mapping. This may be used instead of the time mapping, or in addition to it.
        public SankeySeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private SankeySeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

        //Options for the highpass filter.
        public SankeySeriesSonificationContextTracksMappingHighpass Highpass { get; set; }
        private SankeySeriesSonificationContextTracksMappingHighpass Highpass_DefaultValue { get; set; }

        //Options for the lowpass filter.
        public SankeySeriesSonificationContextTracksMappingLowpass Lowpass { get; set; }
        private SankeySeriesSonificationContextTracksMappingLowpass Lowpass_DefaultValue { get; set; }

        //A mapping where a prop controls the duration of each individual note.
        public SankeySeriesSonificationContextTracksMappingNoteDuration NoteDuration { get; set; }
        private SankeySeriesSonificationContextTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }

        //A panning mapping.
        public SankeySeriesSonificationContextTracksMappingPan Pan { get; set; }
        private SankeySeriesSonificationContextTracksMappingPan Pan_DefaultValue { get; set; }

        //Define to what extent a property should control the pitch of the notes in the track. The value of the mapping determines the speed compared to the time interval.
        public SankeySeriesSonificationContextTracksMappingPitch Pitch { get; set; }
        private SankeySeriesSonificationContextTracksMappingPitch Pitch_DefaultValue { get; set; }

        //A static pitch for this track, this option is useful when the track represent a fixed value.
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }

        //A static pitch for this track, this option is useful when the track represent a fixed value.
        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }

        //A mapping that alters play start time for each successive note within a track. This may be useful for instruments which are less distinguishable from each other.
        public SankeySeriesSonificationContextTracksMappingPlayDelay PlayDelay { get; set; }
        private SankeySeriesSonificationContextTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }

        //Define to what extent a property should control the playback position and rate of the notes in the track. The value is multiplied with the note duration to determine the actual duration of the note. At 0, where timeEnd maps to the same pitch as timeStart, the note will have the same duration as the note duration. At 1, the duration will occupy the same amount of time as the total sonification interval.
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }

        //Define to what extent a property should control the playback position and rate of the notes in the track. The value is multiplied with the note duration to determine the actual duration of the note. At 0, where timeEnd maps to the same pitch as timeStart, the note will have the same duration as the note duration. At 1, the duration will occupy the same amount of time as the total sonification interval.
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }

        //A mapping that affects how rapidly to play the same note repeatedly in the track.
        public SankeySeriesSonificationContextTracksMappingTremolo Tremolo { get; set; }
        private SankeySeriesSonificationContextTracksMappingTremolo Tremolo_DefaultValue { get; set; }

        //A volume mapping for the track.
        public SankeySeriesSonificationContextTracksMappingVolume Volume { get; set; }
        private SankeySeriesSonificationContextTracksMappingVolume Volume_DefaultValue { get; set; }

        //Custom field object for extending the options.
        public System.Collections.Hashtable CustomFields { get; set; }

        //Hashtable for output
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            //If Hash is populated return it
            if (this.h.Count > 0)
            {
                return this.h;
            }

            //Check if property is Dirty
            if (this.Frequency.IsDirty(highcharts))
            {
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }

            //Check if property is Dirty
            if (this.GapBetweenNotes.IsDirty(highcharts))
            {
                this.h.Add("gapBetweenNotes", this.GapBetweenNotes.ToHashtable(highcharts));
            }

            //Check if property is Dirty
            if (this.Highpass.IsDirty(highcharts))
            {
                this.h.Add("highpass", this.Highpass.ToHashtable(highcharts));
            }

            //Check if property is Dirty
            if (this.Lowpass.IsDirty(highcharts))
            {
                this.h.Add("lowpass", this.Lowpass.ToHashtable(highcharts));
            }

            //Check if property is Dirty
            if (this.NoteDuration.IsDirty(highcharts))
            {
                this.h.Add("noteDuration", this.NoteDuration.ToHashtable(highcharts));
            }

            //Check if property is Dirty
            if (this.Pan.IsDirty(highcharts))
            {
                this.h.Add("pan", this.Pan.ToHashtable(highcharts));
            }

            //Check if property is Dirty
            if (this.Pitch.IsDirty(highcharts))
            {
                this.h.Add("pitch", this.Pitch.ToHashtable(highcharts));
            }

            // This is checked after the nested Pitch object, and emits a plain string under the
            // same key.
            if (this.PitchString != this.PitchString_DefaultValue)
            {
                this.h["pitch"] = this.PitchString;
            }

            // This numeric form is compared by value, so any number, including 0, counts as set.
            if (this.PitchNumber != this.PitchNumber_DefaultValue)
            {
                this.h["pitch"] = this.PitchNumber;
            }

            //Check if property is Dirty
            if (this.PlayDelay.IsDirty(highcharts))
            {
                this.h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts));
            }

            // Checked before TimeNumber, and written under the same key.
            if (this.Time != this.Time_DefaultValue)
            {
                this.h.Add("time", this.Time);
            }

            if (this.TimeNumber != this.TimeNumber_DefaultValue)
            {
                this.h["time"] = this.TimeNumber;
            }

            //Check if property is Dirty
            if (this.Tremolo.IsDirty(highcharts))
            {
                this.h.Add("tremolo", this.Tremolo.ToHashtable(highcharts));
            }

            //Check if property is Dirty
            if (this.Volume.IsDirty(highcharts))
            {
                this.h.Add("volume", this.Volume.ToHashtable(highcharts));
            }

            //Add custom fields to Hash
            if (this.CustomFields.Count > 0)
            {
                // A custom "pitch" or "time" key is skipped if any typed form was emitted.
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        //Output highcharts code as string
        internal override string ToJSON(Highcharts highcharts)
        {
            //If Hash is populated return it
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        //Returns true if class have been altered
        internal override bool IsDirty(Highcharts highcharts)
        {
            //Return true if Hash is populated
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
