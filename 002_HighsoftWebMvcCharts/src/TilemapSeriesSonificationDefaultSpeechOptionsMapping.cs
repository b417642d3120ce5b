using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Speech mapping options for a tile-map series. Only settings that differ from the defaults
    /// set in the constructor, plus custom fields, are written out.
    /// </summary>
    public class TilemapSeriesSonificationDefaultSpeechOptionsMapping : Highsoft.Web.Mvc.Charts.BaseObject
    {
        /// <summary>
        /// Cache of the last built table. Once it holds any entry, later calls return it unchanged,
        /// so edits made after the first build are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();


        /// <summary>
        /// Mappings for point values to musical frequencies.
        /// </summary>
        public TilemapSeriesSonificationDefaultSpeechOptionsMappingFrequency Frequency { get; set; }
        private TilemapSeriesSonificationDefaultSpeechOptionsMappingFrequency Frequency_DefaultValue { get; set; }


        /// <summary>
        /// Options for mapping point values to the time between each note, so
        /// that higher values have less space between them. This enhances the
        /// user's ability to interpret how fast the data is changing by using rhythm.
        /// </summary>
        public TilemapSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private TilemapSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }


        /// <summary>
        /// Options for mapping point values to the highpass filter of each structure/instrument,
        /// if defined.
        /// </summary>
        public TilemapSeriesSonificationDefaultSpeechOptionsMappingHighpass Highpass { get; set; }
        private TilemapSeriesSonificationDefaultSpeechOptionsMappingHighpass Highpass_DefaultValue { get; set; }


        /// <summary>
        /// Options for mapping point values to the lowpass filter of each structure/instrument,
        /// if defined.
        /// </summary>
        public TilemapSeriesSonificationDefaultSpeechOptionsMappingLowpass Lowpass { get; set; }
        private TilemapSeriesSonificationDefaultSpeechOptionsMappingLowpass Lowpass_DefaultValue { get; set; }


        /// <summary>
        /// Options for mapping point values to the length of each note.
        /// </summary>
        public TilemapSeriesSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration { get; set; }
        private TilemapSeriesSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }


        /// <summary>
        /// Pan value for channel routing.
        /// </summary>
        public TilemapSeriesSonificationDefaultSpeechOptionsMappingPan Pan { get; set; }
        private TilemapSeriesSonificationDefaultSpeechOptionsMappingPan Pan_DefaultValue { get; set; }


        /// <summary>
        /// Options for mapping point values to pitch (musical tone frequencies).
        /// </summary>
        public TilemapSeriesSonificationDefaultSpeechOptionsMappingPitch Pitch { get; set; }
        private TilemapSeriesSonificationDefaultSpeechOptionsMappingPitch Pitch_DefaultValue { get; set; }

        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }

        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }


        /// <summary>
        /// Time to wait between the start of the sonification, and the sound of the first
        /// data point in the sonification.
        /// </summary>
        public TilemapSeriesSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay { get; set; }
        private TilemapSeriesSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }


        /// <summary>
        /// Time options.
        /// </summary>
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }

        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }


        /// <summary>
        /// Options for mapping point values to tremolo modulation, whether it's the
        /// speed or depth of the tremolo of each instrument at any given time.
        /// </summary>
        public TilemapSeriesSonificationDefaultSpeechOptionsMappingTremolo Tremolo { get; set; }
        private TilemapSeriesSonificationDefaultSpeechOptionsMappingTremolo Tremolo_DefaultValue { get; set; }


        /// <summary>
        /// Options for mapping point values to volume.
        /// </summary>
        public TilemapSeriesSonificationDefaultSpeechOptionsMappingVolume Volume { get; set; }
        private TilemapSeriesSonificationDefaultSpeechOptionsMappingVolume Volume_DefaultValue { get; set; }

        public TilemapSeriesSonificationDefaultSpeechOptionsMapping()
        {


            // Each child starts as the same instance as its default. The child is written only if
            // it reports itself dirty, so assigning a new, untouched object writes nothing.
            Frequency = Frequency_DefaultValue = new TilemapSeriesSonificationDefaultSpeechOptionsMappingFrequency();

            GapBetweenNotes = GapBetweenNotes_DefaultValue = new TilemapSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes();

            Highpass = Highpass_DefaultValue = new TilemapSeriesSonificationDefaultSpeechOptionsMappingHighpass();

            Lowpass = Lowpass_DefaultValue = new TilemapSeriesSonificationDefaultSpeechOptionsMappingLowpass();

            NoteDuration = NoteDuration_DefaultValue = new TilemapSeriesSonificationDefaultSpeechOptionsMappingNoteDuration();

            Pan = Pan_DefaultValue = new TilemapSeriesSonificationDefaultSpeechOptionsMappingPan();

            Pitch = Pitch_DefaultValue = new TilemapSeriesSonificationDefaultSpeechOptionsMappingPitch();

            // The default is the four-character text "null", not a null reference. Setting
            // PitchString to null differs from it and adds a "pitch" entry holding null.
            PitchString = PitchString_DefaultValue = "null";

            PitchNumber = PitchNumber_DefaultValue = null;

            PlayDelay = PlayDelay_DefaultValue = new TilemapSeriesSonificationDefaultSpeechOptionsMappingPlayDelay();

            // The default keeps its quote marks, so it compares unequal to a plain x. Time set to
            // x is written out.
            this.Time = Time_DefaultValue = "'x'";

            TimeNumber = TimeNumber_DefaultValue = null;

            Tremolo = Tremolo_DefaultValue = new TilemapSeriesSonificationDefaultSpeechOptionsMappingTremolo();

            Volume = Volume_DefaultValue = new TilemapSeriesSonificationDefaultSpeechOptionsMappingVolume();

            CustomFields = new Hashtable();
        }


        /// <summary>
        /// Any custom field
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Builds the table once. The first non-empty result is cached in h and returned on every
        /// later call.
        /// </summary>
        internal override Hashtable ToHashtable(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            // Returns the cached table. An empty result is rebuilt on every call, since Count is
            // still zero.
            if (h.Count > 0)
            {
                return h;
            }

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

            // Pitch, PitchString and PitchNumber all write the key "pitch". When more than one of
            // them differs from its default, the later one replaces the earlier one.
            if (Pitch.IsDirty(highcharts))
            {
                h.Add("pitch", Pitch.ToHashtable(highcharts));
            }

            if (PitchString != PitchString_DefaultValue)
            {
                h["pitch"] = PitchString;
            }

            // Nullable comparison. Any value set here, including 0, differs from the null default
            // and is written.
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

            // Shares the key "time" with Time, and replaces Time if both are set.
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

            // Custom fields never replace keys already added from typed properties. A custom
            // "pitch" is dropped when any pitch property is set.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (h.ContainsKey(key) == false)
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Serializes only what an earlier ToHashtable call cached. Called first, it returns an
        /// empty string rather than building the table.
        /// </summary>
        internal override string ToJSON(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// Builds and caches the table as a side effect. After this call, later property changes
        /// are ignored.
        /// </summary>
        internal override bool IsDirty(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
