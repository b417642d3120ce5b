/*
 * Builds the option object for a speech mapping as a Hashtable that holds only the entries
 * differing from their starting state, ready for JSON output. Each nested option object reports
 * itself through IsDirty, and when it is dirty its own ToHashtable result is stored under a
 * camelCase key. Pitch and time can also take a string or number form that replaces the object
 * form. CustomFields then fills in any keys not already used. The result is cached in h, so
 * IsDirty or ToHashtable must run before ToJSON returns anything.
 */
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class AreasplineSeriesSonificationDefaultSpeechOptionsMapping : BaseObject
    {
        /// <summary>
        /// Cache of the built output; once it holds any entry, ToHashtable returns it as is and
        /// later property changes are not picked up. While nothing differs from its defaults it
        /// stays empty, and every call rebuilds it.
        /// </summary>
        private Hashtable h = new Hashtable();

        public AreasplineSeriesSonificationDefaultSpeechOptionsMapping()
        {
            // Each nested object starts empty, so it is emitted only after something inside it,
            // such as its CustomFields, is set.
            Frequency = Frequency_DefaultValue = new AreasplineSeriesSonificationDefaultSpeechOptionsMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new AreasplineSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new AreasplineSeriesSonificationDefaultSpeechOptionsMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new AreasplineSeriesSonificationDefaultSpeechOptionsMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new AreasplineSeriesSonificationDefaultSpeechOptionsMappingNoteDuration();
            Pan = Pan_DefaultValue = new AreasplineSeriesSonificationDefaultSpeechOptionsMappingPan();
            Pitch = Pitch_DefaultValue = new AreasplineSeriesSonificationDefaultSpeechOptionsMappingPitch();
            // The default is the four-letter text null, not a null reference; assigning a null
            // reference counts as a change and writes a null value under pitch.
            PitchString = PitchString_DefaultValue = "null";
            PitchNumber = PitchNumber_DefaultValue = default(Nullable<double>);
            PlayDelay = PlayDelay_DefaultValue = new AreasplineSeriesSonificationDefaultSpeechOptionsMappingPlayDelay();
            // Time starts as the text 'x' including its quotes; any other string, null included,
            // is written under time.
            Time = Time_DefaultValue = "'x'";
            TimeNumber = TimeNumber_DefaultValue = default(Nullable<double>);
            Tremolo = Tremolo_DefaultValue = new AreasplineSeriesSonificationDefaultSpeechOptionsMappingTremolo();
            Volume = Volume_DefaultValue = new AreasplineSeriesSonificationDefaultSpeechOptionsMappingVolume();
            CustomFields = new Hashtable();
        }

        public AreasplineSeriesSonificationDefaultSpeechOptionsMappingFrequency Frequency { get; set; }
        private AreasplineSeriesSonificationDefaultSpeechOptionsMappingFrequency Frequency_DefaultValue { get; set; }


        public AreasplineSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private AreasplineSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }


        public AreasplineSeriesSonificationDefaultSpeechOptionsMappingHighpass Highpass { get; set; }
        private AreasplineSeriesSonificationDefaultSpeechOptionsMappingHighpass Highpass_DefaultValue { get; set; }


        public AreasplineSeriesSonificationDefaultSpeechOptionsMappingLowpass Lowpass { get; set; }
        private AreasplineSeriesSonificationDefaultSpeechOptionsMappingLowpass Lowpass_DefaultValue { get; set; }


        public AreasplineSeriesSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration { get; set; }
        private AreasplineSeriesSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }


        public AreasplineSeriesSonificationDefaultSpeechOptionsMappingPan Pan { get; set; }
        private AreasplineSeriesSonificationDefaultSpeechOptionsMappingPan Pan_DefaultValue { get; set; }


        public AreasplineSeriesSonificationDefaultSpeechOptionsMappingPitch Pitch { get; set; }
        private AreasplineSeriesSonificationDefaultSpeechOptionsMappingPitch Pitch_DefaultValue { get; set; }


        public String PitchString { get; set; }
        private String PitchString_DefaultValue { get; set; }

        public Double? PitchNumber { get; set; }
        private Double? PitchNumber_DefaultValue { get; set; }


        public AreasplineSeriesSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay { get; set; }
        private AreasplineSeriesSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }

        public String Time { get; set; }
        private String Time_DefaultValue { get; set; }

        public Double? TimeNumber { get; set; }
        private Double? TimeNumber_DefaultValue { get; set; }


        public AreasplineSeriesSonificationDefaultSpeechOptionsMappingTremolo Tremolo { get; set; }
        private AreasplineSeriesSonificationDefaultSpeechOptionsMappingTremolo Tremolo_DefaultValue { get; set; }


        public AreasplineSeriesSonificationDefaultSpeechOptionsMappingVolume Volume { get; set; }
        private AreasplineSeriesSonificationDefaultSpeechOptionsMappingVolume Volume_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returning the cached table here means a second call, such as ToHashtable right after
            // IsDirty, does no work and gives back the same instance.
            if (h.Count > 0)
            {
                return h;
            }

            // Each IsDirty call builds and caches the child's table, so the ToHashtable call that
            // follows just returns that same table.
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
            // The pitch key is written with the indexer rather than Add, so a string or number can
            // replace the object already stored from Pitch. Precedence is PitchNumber, then
            // PitchString, then Pitch. Example: Pitch.Min set to c3 and PitchNumber set to 60
            // leaves pitch as 60.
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
            // Add cannot collide here because no earlier step writes time; TimeNumber then
            // overrides it through the indexer.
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

            // Custom keys only fill gaps, so a key already produced above, such as pitch, keeps
            // its built value. CustomFields must not be null, since Count is read directly.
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

        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes only the cached table; when nothing has been built yet, the result is an
            // empty string rather than an empty JSON object.
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Dirty means at least one entry was produced; the call also fills the cache as a side
            // effect.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
