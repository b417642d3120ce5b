/*
 * Builds the mapping section of a context track: nested tables for each audio parameter object,
 * plus plain string and number forms of pitch and time, keeping only the changed entries. Nested
 * objects go in when their IsDirty is true. The string and number forms are compared to
 * constructor defaults and written with the indexer, so they can replace an entry already added
 * under the same key. The table is cached in h, so the first non-empty build is the one every
 * later ToHashtable, IsDirty and ToJSON call sees.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsStreamgraphSonificationContextTracksMapping : BaseObject
    {
        Hashtable h = new Hashtable();

        public PlotOptionsStreamgraphSonificationContextTracksMapping()
        {
            // Every nested mapping object must stay non-null, since ToHashtable calls IsDirty on
            // each without a check. The _DefaultValue copies are the same instances and are not
            // compared.
            Frequency = Frequency_DefaultValue = new PlotOptionsStreamgraphSonificationContextTracksMappingFrequency();

            GapBetweenNotes = GapBetweenNotes_DefaultValue = new PlotOptionsStreamgraphSonificationContextTracksMappingGapBetweenNotes();

            Highpass = Highpass_DefaultValue = new PlotOptionsStreamgraphSonificationContextTracksMappingHighpass();

            Lowpass = Lowpass_DefaultValue = new PlotOptionsStreamgraphSonificationContextTracksMappingLowpass();

            NoteDuration = NoteDuration_DefaultValue = new PlotOptionsStreamgraphSonificationContextTracksMappingNoteDuration();

            Pan = Pan_DefaultValue = new PlotOptionsStreamgraphSonificationContextTracksMappingPan();

            Pitch = Pitch_DefaultValue = new PlotOptionsStreamgraphSonificationContextTracksMappingPitch();

            // Three members feed the "pitch" key: the Pitch object, PitchString and PitchNumber,
            // checked in that order. This default is the text "null", so a null reference counts
            // as a change.
            PitchString = PitchString_DefaultValue = "null";

            PitchNumber = PitchNumber_DefaultValue = null;

            PlayDelay = PlayDelay_DefaultValue = new PlotOptionsStreamgraphSonificationContextTracksMappingPlayDelay();

            // Time is the string form of the "time" key and TimeNumber the numeric one. The
            // default includes the quotes, so "x" and "'x'" are different values here.
            this.Time = Time_DefaultValue = "'x'";

            TimeNumber = TimeNumber_DefaultValue = null;

            Tremolo = Tremolo_DefaultValue = new PlotOptionsStreamgraphSonificationContextTracksMappingTremolo();

            Volume = Volume_DefaultValue = new PlotOptionsStreamgraphSonificationContextTracksMappingVolume();



            CustomFields = new Hashtable();
        }
        

        public PlotOptionsStreamgraphSonificationContextTracksMappingFrequency Frequency { get; set; }
        private PlotOptionsStreamgraphSonificationContextTracksMappingFrequency Frequency_DefaultValue { get; set; }

        public PlotOptionsStreamgraphSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private PlotOptionsStreamgraphSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

        public PlotOptionsStreamgraphSonificationContextTracksMappingHighpass Highpass { get; set; }
        private PlotOptionsStreamgraphSonificationContextTracksMappingHighpass Highpass_DefaultValue { get; set; }

        public PlotOptionsStreamgraphSonificationContextTracksMappingLowpass Lowpass { get; set; }
        private PlotOptionsStreamgraphSonificationContextTracksMappingLowpass Lowpass_DefaultValue { get; set; }

        public PlotOptionsStreamgraphSonificationContextTracksMappingNoteDuration NoteDuration { get; set; }
        private PlotOptionsStreamgraphSonificationContextTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }

        public PlotOptionsStreamgraphSonificationContextTracksMappingPan Pan { get; set; }
        private PlotOptionsStreamgraphSonificationContextTracksMappingPan Pan_DefaultValue { get; set; }

        public PlotOptionsStreamgraphSonificationContextTracksMappingPitch Pitch { get; set; }
        private PlotOptionsStreamgraphSonificationContextTracksMappingPitch Pitch_DefaultValue { get; set; }

        public String PitchString { get; set; }
        private String PitchString_DefaultValue { get; set; }

        public Double? PitchNumber { get; set; }
        private Double? PitchNumber_DefaultValue { get; set; }

        public PlotOptionsStreamgraphSonificationContextTracksMappingPlayDelay PlayDelay { get; set; }
        private PlotOptionsStreamgraphSonificationContextTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }

        public String Time { get; set; }
        private String Time_DefaultValue { get; set; }

        public Double? TimeNumber { get; set; }
        private Double? TimeNumber_DefaultValue { get; set; }

        public PlotOptionsStreamgraphSonificationContextTracksMappingTremolo Tremolo { get; set; }
        private PlotOptionsStreamgraphSonificationContextTracksMappingTremolo Tremolo_DefaultValue { get; set; }

        public PlotOptionsStreamgraphSonificationContextTracksMappingVolume Volume { get; set; }
        private PlotOptionsStreamgraphSonificationContextTracksMappingVolume Volume_DefaultValue { get; set; }



        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Builds the table of changed mappings. If more than one form of pitch or of time differs
        /// from its default, a later form replaces an earlier one.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Without this early return, rebuilding would call h.Add on existing keys and throw.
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

            // Pitch is added with Add because it is the first writer of "pitch". The two checks
            // after it use the indexer, so a set string or number overwrites it instead of
            // throwing on a duplicate key.
            if (Pitch.IsDirty(highcharts))
            {
                h.Add("pitch", Pitch.ToHashtable(highcharts));
            }

            if (PitchString != PitchString_DefaultValue)
            {
                h["pitch"] = PitchString;
            }

            if (PitchNumber != PitchNumber_DefaultValue)
            {
                // Example: with Pitch unchanged, PitchString = "c4" and PitchNumber = 60, the
                // result is pitch -> 60, since the number is checked last.
                h["pitch"] = PitchNumber;
            }

            if (PlayDelay.IsDirty(highcharts))
            {
                h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }

            // Time uses Add because it is the first writer of "time", and TimeNumber then uses the
            // indexer. Example: Time = "y" and TimeNumber = 5 leave time -> 5.
            if (this.Time != Time_DefaultValue)
            {
                h.Add("time", this.Time);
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



            // A custom "pitch" or "time" key is dropped when any form of that option was written
            // above.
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

        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// Builds and caches the table as a side effect, so the parent's following ToHashtable call
        /// returns the same instance.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
