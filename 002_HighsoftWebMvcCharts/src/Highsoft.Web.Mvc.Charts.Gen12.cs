/*
 * Converts a histogram series' sonification context-track options into nested Hashtables that
 * Newtonsoft.Json can write as a JSON object. Each class pairs its public options with private
 * copies of their starting values. ToHashtable writes a lower-camel key only for a scalar that
 * differs from its starting copy, or for a nested object whose IsDirty reports content, then adds
 * CustomFields entries whose keys are still free. IsDirty works by building that table, so a
 * parent's IsDirty-then-ToHashtable sequence builds each child's table once and nests that same
 * instance. ToJSON serializes only the table already built.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    ///Define instrument- and mapping options for all point-context tracks in
    ///this series. These are merged with individual point's track
    ///options in order to define how the point should sound.
    ///</summary>
    public class HistogramSeriesSonificationContextTracks : BaseObject
    {
        /// <summary>
        /// Per-instance cache of the serialized options. ToHashtable fills it on the first call
        /// that finds anything to write. From then on, every call returns this same instance
        /// without reading the properties again, including IsDirty and a parent's rebuild.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Gives each option and its private _DefaultValue the same starting value. ToHashtable
        /// later compares against these copies, so an option reaches the output only after it is
        /// set to something that compares as different.
        /// </summary>
        public HistogramSeriesSonificationContextTracks()
        {
            // The property and its default hold one shared instance, but nested objects are never
            // compared with the default copy; they are only asked IsDirty. Editing ActiveWhen's
            // members and replacing it with a new object therefore both emit only what that object
            // reports. Assigning null makes ToHashtable throw a NullReferenceException at the
            // IsDirty call.
            this.ActiveWhen = this.ActiveWhen_DefaultValue = new HistogramSeriesSonificationContextTracksActiveWhen();
            // Instrument is typed object, so the != in ToHashtable compares references. With null
            // as the default, any non-null assignment is written, whatever its content.
            this.Instrument = this.Instrument_DefaultValue = null;
            // The default is the four-letter text "null", not a null reference. Because both sides
            // of the later != are typed string, the comparison is by value: assigning the text
            // "null" keeps the option out, while assigning a null reference differs and writes the
            // instrument key with a null value.
            string defVal1 = "null";
            this.InstrumentString_DefaultValue = defVal1;
            this.InstrumentString = defVal1;
            this.Mapping = this.Mapping_DefaultValue = new HistogramSeriesSonificationContextTracksMapping();
            string defVal2 = "";
            this.MidiName_DefaultValue = defVal2;
            this.MidiName = defVal2;
            this.PointGrouping = this.PointGrouping_DefaultValue = new HistogramSeriesSonificationContextTracksPointGrouping();
            // RoundToMusicalNotes and ShowPlayMarker start as true in a bool?. The lifted != means
            // false is written and true is not. Null is also written, as a JSON null, because null
            // != true evaluates to true.
            bool defVal3 = true;
            this.RoundToMusicalNotes_DefaultValue = defVal3;
            this.RoundToMusicalNotes = defVal3;
            bool defVal4 = true;
            this.ShowPlayMarker_DefaultValue = defVal4;
            this.ShowPlayMarker = defVal4;
            // TimeInterval starts as null, so any number is written; for example, 0.5 yields
            // timeInterval 0.5. Setting it back to null removes it only if no table has been
            // cached yet.
            double? defVal5 = null;
            this.TimeInterval_DefaultValue = defVal5;
            this.TimeInterval = defVal5;
            // default() of an enum is the member whose underlying value is zero. Type is emitted
            // only after it is set to a member with another value.
            HistogramSeriesSonificationContextTracksType defVal6 = default(HistogramSeriesSonificationContextTracksType);
            this.Type_DefaultValue = defVal6;
            this.Type = defVal6;
            double? defVal7 = null;
            this.ValueInterval_DefaultValue = defVal7;
            this.ValueInterval = defVal7;
            // Same zero-member default as Type. ValueMapFunction is written by name only when
            // changed from it.
            HistogramSeriesSonificationContextTracksValueMapFunction defVal8 = default(HistogramSeriesSonificationContextTracksValueMapFunction);
            this.ValueMapFunction_DefaultValue = defVal8;
            this.ValueMapFunction = defVal8;
            // The default is the text 'x' including its single quotes, matching the quoted form
            // used for data-mapped values. Assigning x without quotes compares as different and is
            // written.
            string defVal9 = "'x'";
            this.ValueProp_DefaultValue = defVal9;
            this.ValueProp = defVal9;
            // Extra key/value pairs merged into the output after the named options. Replacing this
            // with null later makes ToHashtable throw when it reads Count.
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        ///When to consider playing the track.
        ///</summary>
        public HistogramSeriesSonificationContextTracksActiveWhen ActiveWhen { get; set; }
        private HistogramSeriesSonificationContextTracksActiveWhen ActiveWhen_DefaultValue { get; set; }

        /// <summary>
        ///The instrument name to use for this particular context point
        ///</summary>
        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }

        /// <summary>
        ///The instrument name to use for this particular context point
        ///</summary>
        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }

        /// <summary>
        ///Define instrument options for each data point that should act as a
        ///"background track" when the series is played. These are merged with
        ///`series.sonification.defaultInstrumentOptions` and
        ///`series.sonification.tracks` in order to define how the background
        ///should sound compared to the point track.
        ///
        ///For instance, when sonifying a column point, the data values are
        ///played in a sequence using a sine wave instrument. These options can
        ///e.g. be used to define a different instrument for the background
        ///values.
        ///</summary>
        public HistogramSeriesSonificationContextTracksMapping Mapping { get; set; }
        private HistogramSeriesSonificationContextTracksMapping Mapping_DefaultValue { get; set; }

        /// <summary>
        /// Unlike Instrument, MidiName is compared as a string value, so assigning an equal string
        /// built elsewhere still counts as unchanged.
        /// </summary>
        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }

        public HistogramSeriesSonificationContextTracksPointGrouping PointGrouping { get; set; }
        private HistogramSeriesSonificationContextTracksPointGrouping PointGrouping_DefaultValue { get; set; }

        public bool? RoundToMusicalNotes { get; set; }
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }

        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }

        public double? TimeInterval { get; set; }
        private double? TimeInterval_DefaultValue { get; set; }

        public HistogramSeriesSonificationContextTracksType Type { get; set; }
        private HistogramSeriesSonificationContextTracksType Type_DefaultValue { get; set; }

        public double? ValueInterval { get; set; }
        private double? ValueInterval_DefaultValue { get; set; }

        public HistogramSeriesSonificationContextTracksValueMapFunction ValueMapFunction { get; set; }
        private HistogramSeriesSonificationContextTracksValueMapFunction ValueMapFunction_DefaultValue { get; set; }

        public string ValueProp { get; set; }
        private string ValueProp_DefaultValue { get; set; }


    	/// <summary>
    	/// Keys here are written only where the named options left them free. For example, a custom
    	/// "instrument" entry is dropped whenever Instrument or InstrumentString is written.
    	/// </summary>
    	public Hashtable CustomFields { get; set; }


    	/// <summary>
    	/// Returns the cached table if it already has entries. Otherwise it adds each changed
    	/// option with Hashtable.Add, which throws on a repeated key, so each key is added once;
    	/// the shared instrument key is overwritten through the indexer instead. An empty result is
    	/// not kept as a cache, so a later call rebuilds it from the current properties.
    	/// </summary>
    	internal override Hashtable ToHashtable(Highcharts highcharts)
    	{
            // Count, not a flag, marks the cache as built. An all-default object leaves h empty
            // and is examined again on every call.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // IsDirty builds and caches the child's table, so the ToHashtable call that follows
            // returns that same instance and nests it under activeWhen rather than a copy.
            if(ActiveWhen.IsDirty(highcharts))
            {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }

            if(Instrument != Instrument_DefaultValue)
            {
                h.Add("instrument", Instrument);
            }

            // Instrument and InstrumentString share the "instrument" key; InstrumentString
            // replaces Instrument.
            if(InstrumentString != InstrumentString_DefaultValue)
            {
                // The indexer, unlike Add, does not throw when Instrument has already written the
                // key.
                h["instrument"] = InstrumentString;
            }

            if(Mapping.IsDirty(highcharts))
            {
                h.Add("mapping", Mapping.ToHashtable(highcharts));
            }

            if(MidiName != MidiName_DefaultValue)
            {
                h.Add("midiName", MidiName);
            }

            // PointGrouping follows the same IsDirty-then-ToHashtable pattern, so its cached table
            // is nested by reference.
            if(PointGrouping.IsDirty(highcharts))
            {
                h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }

            if(RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue)
            {
                // A null bool? boxes to a null reference, which the JSON writer outputs as null
                // rather than omitting.
                h.Add("roundToMusicalNotes", RoundToMusicalNotes);
            }

            if(ShowPlayMarker != ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", ShowPlayMarker);
            }

            if(TimeInterval != TimeInterval_DefaultValue)
            {
                h.Add("timeInterval", TimeInterval);
            }

            if(Type != Type_DefaultValue)
            {
                // Writes the enum's name, after highcharts.FirstCharacterToLower, rather than its
                // numeric value.
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }

            if(ValueInterval != ValueInterval_DefaultValue)
            {
                h.Add("valueInterval", ValueInterval);
            }

            if(ValueMapFunction != ValueMapFunction_DefaultValue)
            {
                h.Add("valueMapFunction", highcharts.FirstCharacterToLower(ValueMapFunction.ToString()));
            }

            if(ValueProp != ValueProp_DefaultValue)
            {
                h.Add("valueProp", ValueProp);
            }


            // Runs after every named option, so CustomFields cannot replace one. Entries whose key
            // is already present are skipped instead of reaching Add, which would throw.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }

            // Returns the cache itself, so a caller that modifies the returned table also modifies
            // what later calls and ToJSON see.
            return this.h;
    	}

    	/// <summary>
    	/// Serializes only what ToHashtable has already cached and does not use highcharts. Called
    	/// before any build, or on an all-default object, it returns an empty string rather than an
    	/// empty JSON object.
    	/// </summary>
    	internal override string ToJSON(Highcharts highcharts)
    	{
    		if (this.h.Count > 0)
    		{
    			return JsonConvert.SerializeObject(this.h);
    		}
    		return "";
        }

        /// <summary>
        /// Building the table is the test: true when at least one option or custom field is
        /// written. The build also leaves h filled for the parent's next ToHashtable call.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0; 
        }
    }

    /// <summary>
    ///When to consider playing the track.
    ///</summary>
    public class HistogramSeriesSonificationContextTracksActiveWhen : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// The four thresholds start as null and Prop as its starting text. Only values a caller
        /// assigns are written; Min = 0 is written, since 0 != null under lifted comparison.
        /// </summary>
        public HistogramSeriesSonificationContextTracksActiveWhen()
        {
            double? defVal1 = null;
            this.CrossingDown_DefaultValue = defVal1;
            this.CrossingDown = defVal1;
            double? defVal2 = null;
            this.CrossingUp_DefaultValue = defVal2;
            this.CrossingUp = defVal2;
            double? defVal3 = null;
            this.Max_DefaultValue = defVal3;
            this.Max = defVal3;
            double? defVal4 = null;
            this.Min_DefaultValue = defVal4;
            this.Min = defVal4;
            string defVal5 = "";
            this.Prop_DefaultValue = defVal5;
            this.Prop = defVal5;
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        ///When the property is defined as a function, this value tells what
        ///the previous property was before crossing above the threshold. If
        ///the source property crosses from below the threshold to above, this
        ///value is set to 0 when the property crosses. If the source property
        ///changes from 5 to 6 when crossing above a threshold at 3, this
        ///property changes from 5 to 0 due to the crossing.
        ///</summary>
        public double? CrossingDown { get; set; }
        private double? CrossingDown_DefaultValue { get; set; }

        /// <summary>
        ///When the source property is defined as a function, this value tells
        ///what the previous property was before crossing above the threshold.
        ///If the source property crosses from below the threshold to above,
        ///this value is set to 0 when the property crosses. If the source
        ///property changes from 5 to 6 when crossing above a threshold at 3,
        ///this property changes from 5 to 0 due to the crossing.
        ///</summary>
        public double? CrossingUp { get; set; }
        private double? CrossingUp_DefaultValue { get; set; }

        /// <summary>
        ///Max value threshold for when the track should be active.
        ///</summary>
        public double? Max { get; set; }
        private double? Max_DefaultValue { get; set; }

        /// <summary>
        ///Min value threshold for when the track should be active.
        ///</summary>
        public double? Min { get; set; }
        private double? Min_DefaultValue { get; set; }

        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }


    	public Hashtable CustomFields { get; set; }


    	/// <summary>
    	/// Example: with only Min = 2 and Max = 8 assigned, the table has exactly two entries, min
    	/// and max, serialized in whatever order Hashtable enumerates them.
    	/// </summary>
    	internal override Hashtable ToHashtable(Highcharts highcharts)
    	{
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // Lifted comparison: a threshold set to a number and then back to null counts as
            // default again and is left out, provided no table was cached in between.
            if(CrossingDown != CrossingDown_DefaultValue)
            {
                h.Add("crossingDown", CrossingDown);
            }

            if(CrossingUp != CrossingUp_DefaultValue)
            {
                h.Add("crossingUp", CrossingUp);
            }

            if(Max != Max_DefaultValue)
            {
                h.Add("max", Max);
            }

            if(Min != Min_DefaultValue)
            {
                h.Add("min", Min);
            }

            // Prop is compared by string value, so it is written only when its text differs from
            // the constructor's value.
            if(Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }


            // Same merge rule as the context-track class: named thresholds win over custom keys
            // such as "min".
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }

            return this.h;
    	}

    	internal override string ToJSON(Highcharts highcharts)
    	{
    		if (this.h.Count > 0)
    		{
    			return JsonConvert.SerializeObject(this.h);
    		}
    		return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0; 
        }
    }

    /// <summary>
    ///Define instrument options for each data point that should act as a
    ///"background track" when the series is played. These are merged with
    ///`series.sonification.defaultInstrumentOptions` and
    ///`series.sonification.tracks` in order to define how the background
    ///should sound compared to the point track.
    ///
    ///For instance, when sonifying a column point, the data values are
    ///played in a sequence using a sine wave instrument. These options can
    ///e.g. be used to define a different instrument for the background
    ///values.
    ///</summary>
    public class HistogramSeriesSonificationContextTracksMapping : BaseObject
    {
        /// <summary>
        /// This cache holds references to the children's cached tables, so the whole nested
        /// structure under mapping is built once and shared by every later call.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Three members share one output key, pitch: Pitch, PitchString and PitchNumber. Time and
        /// TimeNumber likewise share time. In each group, the member handled last in ToHashtable
        /// wins.
        /// </summary>
        public HistogramSeriesSonificationContextTracksMapping()
        {
            this.Frequency = this.Frequency_DefaultValue = new HistogramSeriesSonificationContextTracksMappingFrequency();
            this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new HistogramSeriesSonificationContextTracksMappingGapBetweenNotes();
            this.Highpass = this.Highpass_DefaultValue = new HistogramSeriesSonificationContextTracksMappingHighpass();
            this.Lowpass = this.Lowpass_DefaultValue = new HistogramSeriesSonificationContextTracksMappingLowpass();
            this.NoteDuration = this.NoteDuration_DefaultValue = new HistogramSeriesSonificationContextTracksMappingNoteDuration();
            this.Pan = this.Pan_DefaultValue = new HistogramSeriesSonificationContextTracksMappingPan();
            this.Pitch = this.Pitch_DefaultValue = new HistogramSeriesSonificationContextTracksMappingPitch();
            // As with InstrumentString, the default is the text "null". Assigning that text keeps
            // PitchString out, while a null reference is written as a JSON null under pitch.
            string defVal1 = "null";
            this.PitchString_DefaultValue = defVal1;
            this.PitchString = defVal1;
            double? defVal2 = null;
            this.PitchNumber_DefaultValue = defVal2;
            this.PitchNumber = defVal2;
            this.PlayDelay = this.PlayDelay_DefaultValue = new HistogramSeriesSonificationContextTracksMappingPlayDelay();
            // Time starts as the quoted text 'x', matching ValueProp's starting value. Any other
            // text, including x without quotes, is written.
            string defVal3 = "'x'";
            this.Time_DefaultValue = defVal3;
            this.Time = defVal3;
            double? defVal4 = null;
            this.TimeNumber_DefaultValue = defVal4;
            this.TimeNumber = defVal4;
            this.Tremolo = this.Tremolo_DefaultValue = new HistogramSeriesSonificationContextTracksMappingTremolo();
            this.Volume = this.Volume_DefaultValue = new HistogramSeriesSonificationContextTracksMappingVolume();
            this.CustomFields = new Hashtable();
        }

        public HistogramSeriesSonificationContextTracksMappingFrequency Frequency { get; set; }
        private HistogramSeriesSonificationContextTracksMappingFrequency Frequency_DefaultValue { get; set; }

        public HistogramSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private HistogramSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

        public HistogramSeriesSonificationContextTracksMappingHighpass Highpass { get; set; }
        private HistogramSeriesSonificationContextTracksMappingHighpass Highpass_DefaultValue { get; set; }

        public HistogramSeriesSonificationContextTracksMappingLowpass Lowpass { get; set; }
        private HistogramSeriesSonificationContextTracksMappingLowpass Lowpass_DefaultValue { get; set; }

        public HistogramSeriesSonificationContextTracksMappingNoteDuration NoteDuration { get; set; }
        private HistogramSeriesSonificationContextTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }

        public HistogramSeriesSonificationContextTracksMappingPan Pan { get; set; }
        private HistogramSeriesSonificationContextTracksMappingPan Pan_DefaultValue { get; set; }

        public HistogramSeriesSonificationContextTracksMappingPitch Pitch { get; set; }
        private HistogramSeriesSonificationContextTracksMappingPitch Pitch_DefaultValue { get; set; }

        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }

        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }

        public HistogramSeriesSonificationContextTracksMappingPlayDelay PlayDelay { get; set; }
        private HistogramSeriesSonificationContextTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }

        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }

        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }

        public HistogramSeriesSonificationContextTracksMappingTremolo Tremolo { get; set; }
        private HistogramSeriesSonificationContextTracksMappingTremolo Tremolo_DefaultValue { get; set; }

        public HistogramSeriesSonificationContextTracksMappingVolume Volume { get; set; }
        private HistogramSeriesSonificationContextTracksMappingVolume Volume_DefaultValue { get; set; }


    	public Hashtable CustomFields { get; set; }


    	/// <summary>
    	/// Scalars and nested objects are handled in one fixed sequence. The sequence matters only
    	/// for the shared pitch and time keys, where Add must come before the indexer writes.
    	/// </summary>
    	internal override Hashtable ToHashtable(Highcharts highcharts)
    	{
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // Each audio parameter is nested only if its object reports content. Frequency, for
            // example, has no named options and is therefore dirty only through its CustomFields.
            if(Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }

            if(GapBetweenNotes.IsDirty(highcharts))
            {
                h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts));
            }

            if(Highpass.IsDirty(highcharts))
            {
                h.Add("highpass", Highpass.ToHashtable(highcharts));
            }

            if(Lowpass.IsDirty(highcharts))
            {
                h.Add("lowpass", Lowpass.ToHashtable(highcharts));
            }

            if(NoteDuration.IsDirty(highcharts))
            {
                h.Add("noteDuration", NoteDuration.ToHashtable(highcharts));
            }

            if(Pan.IsDirty(highcharts))
            {
                h.Add("pan", Pan.ToHashtable(highcharts));
            }

            if(Pitch.IsDirty(highcharts))
            {
                // Added with Add before PitchString and PitchNumber write through the indexer. A
                // dirty Pitch object is therefore replaced, rather than causing a duplicate-key
                // exception.
                h.Add("pitch", Pitch.ToHashtable(highcharts));
            }

            if(PitchString != PitchString_DefaultValue)
            {
                h["pitch"] = PitchString;
            }

            // Worked order: a dirty Pitch, PitchString = "'y'" and PitchNumber = 300 leave pitch =
            // 300. With PitchNumber left null, pitch holds 'y'; with both left at default, it
            // holds Pitch's table.
            if(PitchNumber != PitchNumber_DefaultValue)
            {
                h["pitch"] = PitchNumber;
            }

            if(PlayDelay.IsDirty(highcharts))
            {
                h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }

            if(Time != Time_DefaultValue)
            {
                // Add is safe here because no earlier step writes time.
                h.Add("time", Time);
            }

            // TimeNumber writes the same "time" key as Time and replaces it.
            if(TimeNumber != TimeNumber_DefaultValue)
            {
                h["time"] = TimeNumber;
            }

            if(Tremolo.IsDirty(highcharts))
            {
                h.Add("tremolo", Tremolo.ToHashtable(highcharts));
            }

            if(Volume.IsDirty(highcharts))
            {
                h.Add("volume", Volume.ToHashtable(highcharts));
            }


            // Custom keys such as "pitch" or "time" are dropped whenever any member of their group
            // was written.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }

            return this.h;
    	}

    	internal override string ToJSON(Highcharts highcharts)
    	{
    		if (this.h.Count > 0)
    		{
    			return JsonConvert.SerializeObject(this.h);
    		}
    		return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0; 
        }
    }

    /// <summary>
    /// Declares no named options, so its table can hold only CustomFields entries. IsDirty is true
    /// only after something is put into CustomFields, and only then does the parent write a
    /// frequency key.
    /// </summary>
    public class HistogramSeriesSonificationContextTracksMappingFrequency : BaseObject
    {
        private Hashtable h = new Hashtable();

        public HistogramSeriesSonificationContextTracksMappingFrequency()
        {
            this.CustomFields = new Hashtable();
        }


    	public Hashtable CustomFields { get; set; }


    	internal override Hashtable ToHashtable(Highcharts highcharts)
    	{
            if (this.h.Count > 0)
            {
                return this.h;
            }



            // With CustomFields empty the loop is skipped and h stays empty, so the parent treats
            // this object as unchanged and will examine it again on its next build.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }

            return this.h;
    	}

    	/// <summary>
    	/// Like the other classes, returns JSON only for a table already cached by ToHashtable or
    	/// IsDirty.
    	/// </summary>
    	internal override string ToJSON(Highcharts highcharts)
    	{
    		if (this.h.Count > 0)
    		{
    			return JsonConvert.SerializeObject(this.h);
    		}
    		return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0; 
        }
    }
    /// <summary>
    /// Like the frequency class, has no named options. The gapBetweenNotes key appears only when
    /// CustomFields has entries.
    /// </summary>
    public class HistogramSeriesSonificationContextTracksMappingGapBetweenNotes : BaseObject
    {
        private Hashtable h = new Hashtable();

        public HistogramSeriesSonificationContextTracksMappingGapBetweenNotes()
        {
            this.CustomFields = new Hashtable();
        }


    	public Hashtable CustomFields { get; set; }


    	internal override Hashtable ToHashtable(Highcharts highcharts)
    	{
            if (this.h.Count > 0)
            {
                return this.h;
            }



            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }

            return this.h;
    	}

    	internal override string ToJSON(Highcharts highcharts)
    	{
    		if (this.h.Count > 0)
    		{
    			return JsonConvert.SerializeObject(this.h);
    		}
    		return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0; 
        }
    }

    /// <summary>
    /// Groups two option objects, frequency and resonance, each included only when it reports
    /// content. With neither filled, Highpass is left out of the mapping table entirely.
    /// </summary>
    public class HistogramSeriesSonificationContextTracksMappingHighpass : BaseObject
    {
        private Hashtable h = new Hashtable();

        public HistogramSeriesSonificationContextTracksMappingHighpass()
        {
            this.Frequency = this.Frequency_DefaultValue = new HistogramSeriesSonificationContextTracksMappingHighpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new HistogramSeriesSonificationContextTracksMappingHighpassResonance();
            this.CustomFields = new Hashtable();
        }

        public HistogramSeriesSonificationContextTracksMappingHighpassFrequency Frequency { get; set; }
        private HistogramSeriesSonificationContextTracksMappingHighpassFrequency Frequency_DefaultValue { get; set; }

        public HistogramSeriesSonificationContextTracksMappingHighpassResonance Resonance { get; set; }
        private HistogramSeriesSonificationContextTracksMappingHighpassResonance Resonance_DefaultValue { get; set; }


    	public Hashtable CustomFields { get; set; }


    	internal override Hashtable ToHashtable(Highcharts highcharts)
    	{
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // The frequency child's IsDirty builds its table from CustomFields alone, and that
            // table is nested under frequency.
            if(Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }

            if(Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }


            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }

            return this.h;
    	}

    	internal override string ToJSON(Highcharts highcharts)
    	{
    		if (this.h.Count > 0)
    		{
    			return JsonConvert.SerializeObject(this.h);
    		}
    		return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0; 
        }
    }
    /// <summary>
    /// Holds only CustomFields. An entry here makes Highpass, Mapping and the context tracks dirty
    /// in turn, so the value appears at mapping.highpass.frequency.
    /// </summary>
    public class HistogramSeriesSonificationContextTracksMappingHighpassFrequency : BaseObject
    {
        private Hashtable h = new Hashtable();

        public HistogramSeriesSonificationContextTracksMappingHighpassFrequency()
        {
            this.CustomFields = new Hashtable();
        }


    	public Hashtable CustomFields { get; set; }


    	internal override Hashtable ToHashtable(Highcharts highcharts)
    	{
            if (this.h.Count > 0)
            {
                return this.h;
            }



            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }

            return this.h;
    	}

    	internal override string ToJSON(Highcharts highcharts)
    	{
    		if (this.h.Count > 0)
    		{
    			return JsonConvert.SerializeObject(this.h);
    		}
    		return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0; 
        }
    }
    /// <summary>
    /// Same CustomFields-only shape as the frequency class. Its entries appear under
    /// highpass.resonance.
    /// </summary>
    public class HistogramSeriesSonificationContextTracksMappingHighpassResonance : BaseObject
    {
        private Hashtable h = new Hashtable();

        public HistogramSeriesSonificationContextTracksMappingHighpassResonance()
        {
            this.CustomFields = new Hashtable();
        }


    	public Hashtable CustomFields { get; set; }


    	internal override Hashtable ToHashtable(Highcharts highcharts)
    	{
            if (this.h.Count > 0)
            {
                return this.h;
            }



            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }

            return this.h;
    	}

    	internal override string ToJSON(Highcharts highcharts)
    	{
    		if (this.h.Count > 0)
    		{
    			return JsonConvert.SerializeObject(this.h);
    		}
    		return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0; 
        }
    }

    /// <summary>
    /// Mirrors Highpass with its own frequency and resonance children. The two filter groups are
    /// separate objects, so filling one never makes the other dirty.
    /// </summary>
    public class HistogramSeriesSonificationContextTracksMappingLowpass : BaseObject
    {
        private Hashtable h = new Hashtable();

        public HistogramSeriesSonificationContextTracksMappingLowpass()
        {
            this.Frequency = this.Frequency_DefaultValue = new HistogramSeriesSonificationContextTracksMappingLowpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new HistogramSeriesSonificationContextTracksMappingLowpassResonance();
            this.CustomFields = new Hashtable();
        }

        public HistogramSeriesSonificationContextTracksMappingLowpassFrequency Frequency { get; set; }
        private HistogramSeriesSonificationContextTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }

        public HistogramSeriesSonificationContextTracksMappingLowpassResonance Resonance { get; set; }
        private HistogramSeriesSonificationContextTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }


    	public Hashtable CustomFields { get; set; }


    	/// <summary>
    	/// Nesting runs three levels deep. A custom entry in Frequency.CustomFields makes
    	/// Frequency, Lowpass and Mapping each dirty in turn, and the value appears at
    	/// mapping.lowpass.frequency in the context tracks' table.
    	/// </summary>
    	internal override Hashtable ToHashtable(Highcharts highcharts)
    	{
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if(Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }

            if(Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }


            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }

            return this.h;
    	}

    	internal override string ToJSON(Highcharts highcharts)
    	{
    		if (this.h.Count > 0)
    		{
    			return JsonConvert.SerializeObject(this.h);
    		}
    		return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0; 
        }
    }
    /// <summary>
    /// Holds only CustomFields. The lowpass frequency key is written only after an entry is added
    /// here, and only if the parent tables have not already been cached without it.
    /// </summary>
    public class HistogramSeriesSonificationContextTracksMappingLowpassFrequency : BaseObject
    {
        private Hashtable h = new Hashtable();

        public HistogramSeriesSonificationContextTracksMappingLowpassFrequency()
        {
            this.CustomFields = new Hashtable();
        }


    	public Hashtable CustomFields { get; set; }


    	internal override Hashtable ToHashtable(Highcharts highcharts)
    	{
            if (this.h.Count > 0)
            {
                return this.h;
            }



            // Entries are copied in Hashtable enumeration order. Within one table, keys are
            // already unique, so the ContainsKey check never skips an entry.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }

            return this.h;
    	}

    	internal override string ToJSON(Highcharts highcharts)
    	{
    		if (this.h.Count > 0)
    		{
    			return JsonConvert.SerializeObject(this.h);
    		}
    		return "";
        }

        /// <summary>
        /// True only when CustomFields has at least one entry, because nothing else can fill this
        /// table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0; 
        }
    }
}
