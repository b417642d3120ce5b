/*
 * Collects a tree of option objects into nested Hashtables that hold only settings differing from
 * their defaults, ready for Newtonsoft.Json to write as one JSON object. The constructor gives
 * each child object and scalar its starting value and keeps that value as the default. ToHashtable
 * then asks each child IsDirty, adds child tables and changed scalars under fixed keys, and
 * appends CustomFields last. IsDirty and ToJSON both rely on the cached table h, so ToJSON yields
 * text only after ToHashtable or IsDirty has filled it.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ArearangeSeriesSonificationDefaultSpeechOptionsMapping : BaseObject
    {
        /// <summary>
        /// Cache of the built output, shared by ToHashtable, ToJSON and IsDirty. It is never
        /// cleared, so once it holds an entry it stays as first built.
        /// </summary>
        private Hashtable h = new Hashtable();

        public ArearangeSeriesSonificationDefaultSpeechOptionsMapping()
            : base()
        {
            // Each child is the same instance as its default. ToHashtable does not compare these
            // references; it asks the child IsDirty. So a child edited in place, or swapped for a
            // new one that has entries, is emitted either way.
            Frequency = Frequency_DefaultValue = new Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingNoteDuration();
            Pan = Pan_DefaultValue = new Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingPan();
            Pitch = Pitch_DefaultValue = new Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingPitch();
            // The default here is the four-character text "null", not a C# null. Assigning a C#
            // null therefore differs from the default and makes ToHashtable write "pitch": null.
            string PitchString_Value;                                                                                                        PitchString_DefaultValue = PitchString_Value = "null"; PitchString = PitchString_Value;
            // No number is the default, so PitchNumber only counts as changed once it holds a
            // value, e.g. 440.
            double? PitchNumber_Value;                                                                                                       PitchNumber_DefaultValue = PitchNumber_Value = null; PitchNumber = PitchNumber_Value;
            PlayDelay = PlayDelay_DefaultValue = new Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingPlayDelay();
            // The default for Time is the text 'x' including its single quotes. Any other string,
            // or a C# null, gets written under "time".
            string Time_Value;                                                                                                               Time_DefaultValue = Time_Value = "'x'"; Time = Time_Value;
            double? TimeNumber_Value;                                                                                                        TimeNumber_DefaultValue = TimeNumber_Value = null; TimeNumber = TimeNumber_Value;
            Tremolo = Tremolo_DefaultValue = new Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingTremolo();
            Volume = Volume_DefaultValue = new Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingVolume();
            // CustomFields must stay non-null, since ToHashtable reads its Count on every call
            // that does not return the cache.
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Note frequency range within the instrument according to the data.
        /// </summary>
        public Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingFrequency Frequency { get; set; }
        private Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingFrequency Frequency_DefaultValue { get; set; }

        /// <summary>
        /// Duration of pause in seconds.
        /// </summary>
        public Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

        /// <summary>
        /// Postfilter options of highpass type according to the data.
        /// </summary>
        public Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingHighpass Highpass { get; set; }
        private Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingHighpass Highpass_DefaultValue { get; set; }

        /// <summary>
        /// Postfilter options of lowpass type according to the data.
        /// </summary>
        public Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingLowpass Lowpass { get; set; }
        private Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingLowpass Lowpass_DefaultValue { get; set; }

        /// <summary>
        /// Note duration range in seconds.
        /// </summary>
        public Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration { get; set; }
        private Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }

        /// <summary>
        /// Pan applied to the note according to the data.
        /// </summary>
        public Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingPan Pan { get; set; }
        private Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingPan Pan_DefaultValue { get; set; }

        /// <summary>
        /// Note pitch according to the data.
        /// </summary>
        public Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingPitch Pitch { get; set; }
        private Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingPitch Pitch_DefaultValue { get; set; }
        /// <summary>
        /// Note pitch according to the data.
        /// </summary>
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }
        /// <summary>
        /// Note pitch according to the data.
        /// </summary>
        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }

        /// <summary>
        /// Playback delay with constant value or according to the data.
        /// </summary>
        public Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay { get; set; }
        private Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }

        /// <summary>
        /// Playback position in timeline.
        /// </summary>
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }
        /// <summary>
        /// Playback position in timeline.
        /// </summary>
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }

        /// <summary>
        /// Tremolo audio effect applied to the note according to the data.
        /// </summary>
        public Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingTremolo Tremolo { get; set; }
        private Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingTremolo Tremolo_DefaultValue { get; set; }

        /// <summary>
        /// Volume for the note in dB units according to the data.
        /// </summary>
        public Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingVolume Volume { get; set; }
        private Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingVolume Volume_DefaultValue { get; set; }
        /// <summary>
        /// Extra keys merged after the built-in ones. If a key has already been written, such as
        /// "pitch", the built-in value stays and the custom entry is dropped.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Returns the cached table whenever it already has entries; otherwise it builds one. A
        /// call that finds nothing set leaves h empty, so the next call rebuilds from scratch. The
        /// first non-empty build is kept, and later property edits do not show up.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            {
                // Frequency and the other children must be non-null, because IsDirty is called on
                // them directly. A child found dirty here has also filled its own cache, so the
                // ToHashtable call that follows returns that same table.
                if (Frequency.IsDirty(highcharts))
                    h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            {
                if (GapBetweenNotes.IsDirty(highcharts))
                    h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts));
            }
            {
                if (Highpass.IsDirty(highcharts))
                    h.Add("highpass", Highpass.ToHashtable(highcharts));
            }
            {
                if (Lowpass.IsDirty(highcharts))
                    h.Add("lowpass", Lowpass.ToHashtable(highcharts));
            }
            {
                if (NoteDuration.IsDirty(highcharts))
                    h.Add("noteDuration", NoteDuration.ToHashtable(highcharts));
            }
            {
                if (Pan.IsDirty(highcharts))
                    h.Add("pan", Pan.ToHashtable(highcharts));
            }
            {
                // The Pitch table is added first with Add, and the next two steps overwrite the
                // same key with the indexer. PitchNumber therefore wins over PitchString, which
                // wins over the Pitch table. For example, Pitch with Max changed plus PitchNumber
                // = 440 gives "pitch": 440.
                if (Pitch.IsDirty(highcharts))
                    h.Add("pitch", Pitch.ToHashtable(highcharts));
            }
            {
                // The indexer is used instead of Add so that a "pitch" entry already placed from
                // the Pitch child does not throw a duplicate-key exception.
                if (PitchString != PitchString_DefaultValue)
                    h["pitch"] = PitchString;
            }
            {
                if (PitchNumber != PitchNumber_DefaultValue)
                    h["pitch"] = PitchNumber;
            }
            {
                if (PlayDelay.IsDirty(highcharts))
                    h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }
            {
                // Add is used here because nothing earlier writes "time". TimeNumber below
                // overwrites it when set: Time = "'y'" with TimeNumber = 3 gives "time": 3.
                if (Time != Time_DefaultValue)
                    h.Add("time", Time);
            }
            {
                if (TimeNumber != TimeNumber_DefaultValue)
                    h["time"] = TimeNumber;
            }
            {
                if (Tremolo.IsDirty(highcharts))
                    h.Add("tremolo", Tremolo.ToHashtable(highcharts));
            }
            {
                if (Volume.IsDirty(highcharts))
                    h.Add("volume", Volume.ToHashtable(highcharts));
            }

            // Custom keys come last and are skipped when already present, so they can add settings
            // but never replace those built above.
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
        /// Serializes the cached table without rebuilding it. With nothing cached it returns an
        /// empty string rather than "{}".
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Reports whether any setting differs from its default. As a side effect it builds and
        /// caches h, which the parent then reuses when it calls ToHashtable.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
