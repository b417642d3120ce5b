using System.Collections;
using System.Linq;
using System.Web;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;
using Highsoft.Web.Mvc.Charts;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for mapping context to musical options.
    /// </summary>
    public class PlotOptionsBarSonificationContextTracksMapping: BaseObject
    {
        /// <summary>
        /// Holds the output once built; every later call returns this same table, so later property
        /// changes are not added to it.
        /// </summary>
        Hashtable properties = new Hashtable();

        /// <summary>
        /// Each nested option starts as the same instance as its default, so it is written only
        /// when its own contents are set or it is replaced.
        /// </summary>
        public PlotOptionsBarSonificationContextTracksMapping()
        {
            Frequency = Frequency_DefaultValue = new PlotOptionsBarSonificationContextTracksMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new PlotOptionsBarSonificationContextTracksMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new PlotOptionsBarSonificationContextTracksMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new PlotOptionsBarSonificationContextTracksMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new PlotOptionsBarSonificationContextTracksMappingNoteDuration();
            Pan = Pan_DefaultValue = new PlotOptionsBarSonificationContextTracksMappingPan();
            Pitch = Pitch_DefaultValue = new PlotOptionsBarSonificationContextTracksMappingPitch();
            // The default is the four-letter text "null", not a null reference; assigning an
            // actual null counts as a change and is written out.
            PitchString = PitchString_DefaultValue = "null";
            // A null default means any numeric pitch that is assigned counts as a change.
            PitchNumber = PitchNumber_DefaultValue = null;
            PlayDelay = PlayDelay_DefaultValue = new PlotOptionsBarSonificationContextTracksMappingPlayDelay();
            // The default keeps its quote characters, so only a value spelled differently from
            // that text is written out.
            Time = Time_DefaultValue = "'x'";
            // Same as PitchNumber: any assigned number differs from the null default.
            TimeNumber = TimeNumber_DefaultValue = null;
            Tremolo = Tremolo_DefaultValue = new PlotOptionsBarSonificationContextTracksMappingTremolo();
            Volume = Volume_DefaultValue = new PlotOptionsBarSonificationContextTracksMappingVolume();
            // Starts empty, so it adds nothing to the output until entries are added.
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Defines a musical frequency (pitch) to a data value on the chart. The
        /// frequency refers to the tone's wave frequency, or how many
        /// oscillations it makes per second.
        /// </summary>
        public PlotOptionsBarSonificationContextTracksMappingFrequency Frequency { get; set; }
        /// <summary>
        /// Kept only so it can be compared with the public Frequency.
        /// </summary>
        PlotOptionsBarSonificationContextTracksMappingFrequency Frequency_DefaultValue { get; set; }

        /// <summary>
        /// The minimum gap between two notes in milliseconds.
        /// </summary>
        public PlotOptionsBarSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
        PlotOptionsBarSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

        /// <summary>
        /// In a filter graph, lower values are cut.
        /// </summary>
        public PlotOptionsBarSonificationContextTracksMappingHighpass Highpass { get; set; }
        PlotOptionsBarSonificationContextTracksMappingHighpass Highpass_DefaultValue { get; set; }

        /// <summary>
        /// In a filter graph, higher values are cut.
        /// </summary>
        public PlotOptionsBarSonificationContextTracksMappingLowpass Lowpass { get; set; }
        PlotOptionsBarSonificationContextTracksMappingLowpass Lowpass_DefaultValue { get; set; }

        /// <summary>
        /// Defines which data value should be mapped as the duration of each
        /// note. The duration is in milliseconds.
        /// </summary>
        public PlotOptionsBarSonificationContextTracksMappingNoteDuration NoteDuration { get; set; }
        PlotOptionsBarSonificationContextTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }

        /// <summary>
        /// Pan refers to the stereo panning.
        /// </summary>
        public PlotOptionsBarSonificationContextTracksMappingPan Pan { get; set; }
        PlotOptionsBarSonificationContextTracksMappingPan Pan_DefaultValue { get; set; }

        /// <summary>
        /// Defines a relationship between the values in the dataset and a set of
        /// pitches. Note that if the instrument on the track is a percussion instrument, `pitch`
        /// will determine which sample is played, and not the pitch (rate) of the sample.
        /// </summary>
        public PlotOptionsBarSonificationContextTracksMappingPitch Pitch { get; set; }
        /// <summary>
        /// Pitch, PitchString and PitchNumber all write under the same "pitch" key.
        /// </summary>
        PlotOptionsBarSonificationContextTracksMappingPitch Pitch_DefaultValue { get; set; }

        /// <summary>
        /// Defines a relationship between the values in the dataset and a set of
        /// pitches. Note that if the instrument on the track is a percussion instrument, `pitch`
        /// will determine which sample is played, and not the pitch (rate) of the sample.
        /// </summary>
        public string PitchString { get; set; }
        string PitchString_DefaultValue { get; set; }

        /// <summary>
        /// Defines a relationship between the values in the dataset and a set of
        /// pitches. Note that if the instrument on the track is a percussion instrument, `pitch`
        /// will determine which sample is played, and not the pitch (rate) of the sample.
        /// </summary>
        public double? PitchNumber { get; set; }
        double? PitchNumber_DefaultValue { get; set; }

        /// <summary>
        /// Defines a mapping to the delay in ms, before the note is played, on a
        /// 0-1000ms scale. This can be used to for example play multiple tones at slightly different
        /// times, creating a sweeping effect.
        /// </summary>
        public PlotOptionsBarSonificationContextTracksMappingPlayDelay PlayDelay { get; set; }
        PlotOptionsBarSonificationContextTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }

        /// <summary>
        /// Working with time in audio context - value `x` is referring to the
        /// value being on x axis.
        /// </summary>
        public string Time { get; set; }
        /// <summary>
        /// Time and TimeNumber both write under the same "time" key.
        /// </summary>
        string Time_DefaultValue { get; set; }

        /// <summary>
        /// Working with time as a numeric value - value is referring to
        /// duration in miliseconds.
        /// </summary>
        public double? TimeNumber { get; set; }
        double? TimeNumber_DefaultValue { get; set; }

        /// <summary>
        /// Tremolo is a periodic variation in volume.
        /// </summary>
        public PlotOptionsBarSonificationContextTracksMappingTremolo Tremolo { get; set; }
        PlotOptionsBarSonificationContextTracksMappingTremolo Tremolo_DefaultValue { get; set; }

        /// <summary>
        /// Defines the relationship of a data value to the volume. This is
        /// scaled within the general `masterVolume` option. Can be overridden by options in
        /// `chart.sonification` or a specific point sonification option.
        /// </summary>
        public PlotOptionsBarSonificationContextTracksMappingVolume Volume { get; set; }
        PlotOptionsBarSonificationContextTracksMappingVolume Volume_DefaultValue { get; set; }
        
                /// <summary>
        /// A Hashtable containing custom fields that are not yet part of the official Highcharts options.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// Builds the table of changed options under their chart option names; an empty table means
        /// nothing changed.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A filled table means this already ran, so it is returned as is and nothing is
            // rebuilt.
            if (properties.Count > 0)
            {
                return properties;
            }

            // A nested option is written only when its own table is not empty; an untouched
            // default adds no key.
            if(Frequency.IsDirty(highcharts))
            {
                properties.Add("frequency", Frequency.ToHashtable(highcharts));
            }

            if(GapBetweenNotes.IsDirty(highcharts))
            {
                properties.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts));
            }

            if(Highpass.IsDirty(highcharts))
            {
                properties.Add("highpass", Highpass.ToHashtable(highcharts));
            }

            if(Lowpass.IsDirty(highcharts))
            {
                properties.Add("lowpass", Lowpass.ToHashtable(highcharts));
            }

            if(NoteDuration.IsDirty(highcharts))
            {
                properties.Add("noteDuration", NoteDuration.ToHashtable(highcharts));
            }

            if(Pan.IsDirty(highcharts))
            {
                properties.Add("pan", Pan.ToHashtable(highcharts));
            }

            if(Pitch.IsDirty(highcharts))
            {
                properties.Add("pitch", Pitch.ToHashtable(highcharts));
            }

            // String != compares by value, so assigning a new string with the same text as the
            // default is not a change.
            if(PitchString != PitchString_DefaultValue)
            {
                properties["pitch"] = PitchString;
            }

            // Nullable comparison: null against null is equal, and any number against the null
            // default is not.
            if(PitchNumber != PitchNumber_DefaultValue)
            {
                properties["pitch"] = PitchNumber;
            }

            if(PlayDelay.IsDirty(highcharts))
            {
                properties.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }

            // Compared by text, including the quote characters in the default.
            if(Time != Time_DefaultValue)
            {
                properties.Add("time", Time);
            }

            if(TimeNumber != TimeNumber_DefaultValue)
            {
                properties["time"] = TimeNumber;
            }

            if(Tremolo.IsDirty(highcharts))
            {
                properties.Add("tremolo", Tremolo.ToHashtable(highcharts));
            }

            if(Volume.IsDirty(highcharts))
            {
                properties.Add("volume", Volume.ToHashtable(highcharts));
            }

            
            // Custom entries go in after the typed options, so a typed option that is set keeps
            // its key and a custom entry with the same name is dropped.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if(!properties.ContainsKey(key))
                    {
                        properties.Add(key, CustomFields[key]);
                    }
                }
            }
            
            // Returns the cached table itself, not a copy, so a caller that changes it also
            // changes what later calls see.
            return properties;
        }

        /// <summary>
        /// Returns a serialized JSON string from this object.
        /// </summary>
        /// <returns>A serialized JSON string from this object.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes only a table that ToHashtable has already filled; before that call this
            // returns an empty string.
            if (properties.Count > 0)
            {
                return JsonConvert.SerializeObject(properties);
            }

            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            // True when at least one option or custom field goes to the output; this builds and
            // caches the table as a side effect.
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }
}
