/*
 * Assembles the mapping table of a columnrange series' default sonification instrument options
 * from ten nested option objects and four scalar alternates. Each nested object is asked whether
 * it is dirty and, if so, contributes its own table under its key. Scalar values are compared
 * against default copies made in the constructor. Pitch and time each have more than one form, and
 * ToHashtable writes them in a fixed order so a later form overwrites an earlier one under the
 * same key. Custom fields fill only keys that are still free, and the finished table is cached for
 * ToJSON and IsDirty.
 */
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnrangeSeriesSonificationDefaultInstrumentOptionsMapping : BaseObject
    {
        /// <summary>
        /// Cache returned as is once it holds any entry. Changes made after the first non-empty
        /// build do not appear.
        /// </summary>
        private Hashtable h = new Hashtable();


		public ColumnrangeSeriesSonificationDefaultInstrumentOptionsMapping ()
        {
            // Every nested object is created here because ToHashtable calls IsDirty on each
            // without a null check. Assigning null to any of them makes the build throw.
            Frequency = Frequency_DefaultValue = new ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration();
            Pan = Pan_DefaultValue = new ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingPan();
            Pitch = Pitch_DefaultValue = new ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingPitch();
            // PitchString defaults to the text "null", and Time defaults to "'x'" with the quotes
            // inside the string. Only other strings, or a null reference, count as a change.
            PitchString = PitchString_DefaultValue = "null";
            PitchNumber = PitchNumber_DefaultValue = null;
            PlayDelay = PlayDelay_DefaultValue = new ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay();
            Time = Time_DefaultValue = "'x'";
            TimeNumber = TimeNumber_DefaultValue = null;
            Tremolo = Tremolo_DefaultValue = new ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingTremolo();
            Volume = Volume_DefaultValue = new ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingVolume();
            CustomFields = new Hashtable();
        }


        public ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency { get; set; }
        private ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency_DefaultValue { get; set; }
        public ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        public ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass { get; set; }
        private ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass_DefaultValue { get; set; }
        public ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass { get; set; }
        private ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass_DefaultValue { get; set; }
        public ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration { get; set; }
        private ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        public ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingPan Pan { get; set; }
        private ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingPan Pan_DefaultValue { get; set; }
        public ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch { get; set; }
        private ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch_DefaultValue { get; set; }
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }
        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }
        public ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay { get; set; }
        private ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }
        public ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo { get; set; }
        private ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo_DefaultValue { get; set; }
        public ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume { get; set; }
        private ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume_DefaultValue { get; set; }
    
        public Hashtable CustomFields { get; set; }
        




        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // The Frequency type shown here carries only CustomFields, so it is dirty only when
            // those are non-empty.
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
            
            // The pitch object is added with Add first, and PitchString and PitchNumber then use
            // the indexer. The precedence is PitchNumber over PitchString over Pitch. For example,
            // a dirty Pitch, PitchString "abc" and PitchNumber 5 leave "pitch": 5.
            if (Pitch.IsDirty(highcharts))
            {
                h.Add("pitch", Pitch.ToHashtable(highcharts));
            }
            if (PitchString != PitchString_DefaultValue)
            {
                h["pitch"] = PitchString;
            }
            
            // double? is compared by value against a null default, so any assigned number,
            // including 0, replaces the pitch entry.
            if (PitchNumber != PitchNumber_DefaultValue)
            {
                h["pitch"] = PitchNumber;
            }
            
            if (PlayDelay.IsDirty(highcharts))
            {
                h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }
            // Add is used because nothing earlier writes "time". Moving a TimeNumber write above
            // this would make Add throw on the duplicate key.
            if (Time != Time_DefaultValue)
            {
                h.Add("time", Time);
            }
            
            // Overwrites the string form. For example, Time "abc" and TimeNumber 2 leave "time":
            // 2.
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
            
            // Custom keys never replace typed entries. A custom "pitch" is dropped when any pitch
            // form was written. CustomFields must not be null.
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
        /// Serializes only the cached table, so it yields "" until ToHashtable or IsDirty has
        /// produced entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if(h.Count > 0) {
                return JsonConvert.SerializeObject((object)h);
            } else {
                return ""; 
            }
        }
        
        /// <summary>
        /// Triggers the full build, including every nested IsDirty call, and caches the result.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return (this.ToHashtable(highcharts).Count > 0) ? true : false;
        }
    }
}
