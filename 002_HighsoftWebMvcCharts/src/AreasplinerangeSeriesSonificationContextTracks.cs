/*
 * Models the options of a sonification track as a tree of objects, and turns only the settings a
 * caller changed into nested Hashtables for the chart script. Each class pairs its public
 * properties with private defaults set in the constructor. Each ToHashtable writes a key only
 * where a property now differs from its default. For a child object it writes the child's own
 * table, but only when the child's IsDirty reports content, and it merges CustomFields last. The
 * result is cached in the instance field h, so ToHashtable or IsDirty must run before ToJSON. Once
 * h holds an entry, later property changes no longer reach the output.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System;
    using System.Collections;
    using System.Linq;

    using Newtonsoft.Json.Linq;

        /// <summary>
        /// Top of the tree shown here, holding scalar settings plus three child objects. Each
        /// public property is assigned together with its private _DefaultValue in the constructor,
        /// so a fresh instance produces an empty table until something is changed.
        /// </summary>
        public class AreasplinerangeSeriesSonificationContextTracks : BaseObject
    {
            /// <summary>
            /// Output table kept for the object's life. When it has any entry, ToHashtable returns
            /// it unchanged, IsDirty reads it through ToHashtable, and ToJSON serializes it. None
            /// of these re-read the properties after that point.
            /// </summary>
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            /// <summary>
            /// Chained assignments give each property and its default the same starting value,
            /// which is what makes every comparison in ToHashtable false on a new object. The child
            /// objects are created here, so they are non-null unless a caller assigns null, and a
            /// null child makes ToHashtable throw when it calls IsDirty.
            /// </summary>
            public AreasplinerangeSeriesSonificationContextTracks()
            {
                this.ActiveWhen = this.ActiveWhen_DefaultValue = new AreasplinerangeSeriesSonificationContextTracksActiveWhen();
                this.Instrument = this.Instrument_DefaultValue = null;
                // The default is the four-character string "null", not a null reference. The
                // comparison is string equality, so assigning an actual null counts as a change
                // and writes a null "instrument" entry.
                this.InstrumentString = this.InstrumentString_DefaultValue = "null";
                this.Mapping = this.Mapping_DefaultValue = new AreasplinerangeSeriesSonificationContextTracksMapping();
                // Default is the empty string. Any non-empty name, and also a null reference,
                // differs from it and is written as "midiName".
                this.MidiName = this.MidiName_DefaultValue = "";
                this.PointGrouping = this.PointGrouping_DefaultValue = new AreasplinerangeSeriesSonificationContextTracksPointGrouping();
                // Both flags are bool? with a default of true. False and null each differ from
                // true and are written, so only true is left out of the output.
                this.RoundToMusicalNotes = this.RoundToMusicalNotes_DefaultValue = true;
                this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = true;
                // The null default means any assigned number is written, including 0, because 0
                // compared with null is unequal for nullable doubles. The same holds for
                // ValueInterval.
                this.TimeInterval = this.TimeInterval_DefaultValue = null;
                this.Type = this.Type_DefaultValue = AreasplinerangeSeriesSonificationContextTracksType.Instrument;
                this.ValueInterval = this.ValueInterval_DefaultValue = null;
                this.ValueMapFunction = this.ValueMapFunction_DefaultValue = AreasplinerangeSeriesSonificationContextTracksValueMapFunction.Linear;
                // The default includes the single quotes, so it is three characters long.
                // Assigning "x" without quotes differs from it and is written as valueProp "x".
                this.ValueProp = this.ValueProp_DefaultValue = "'x'";
                // Starts empty. Entries added to it later are copied into the output after all
                // typed properties, and only for keys the typed properties did not already write.
                this.CustomFields = new System.Collections.Hashtable();
}
            public AreasplinerangeSeriesSonificationContextTracksActiveWhen ActiveWhen { get; set; }
            private AreasplinerangeSeriesSonificationContextTracksActiveWhen ActiveWhen_DefaultValue { get; set; }
            /// <summary>
            /// Typed as object and compared with != against a null default. That is reference
            /// inequality, so any non-null value is written as it is, whatever its content.
            /// </summary>
            public object Instrument { get; set; }
            private object Instrument_DefaultValue { get; set; }
            public string InstrumentString { get; set; }
            private string InstrumentString_DefaultValue { get; set; }
            public AreasplinerangeSeriesSonificationContextTracksMapping Mapping { get; set; }
            private AreasplinerangeSeriesSonificationContextTracksMapping Mapping_DefaultValue { get; set; }
            public string MidiName { get; set; }
            private string MidiName_DefaultValue { get; set; }
            public AreasplinerangeSeriesSonificationContextTracksPointGrouping PointGrouping { get; set; }
            private AreasplinerangeSeriesSonificationContextTracksPointGrouping PointGrouping_DefaultValue { get; set; }
            public bool? RoundToMusicalNotes { get; set; }
            private bool? RoundToMusicalNotes_DefaultValue { get; set; }
            public bool? ShowPlayMarker { get; set; }
            private bool? ShowPlayMarker_DefaultValue { get; set; }
            public double? TimeInterval { get; set; }
            private double? TimeInterval_DefaultValue { get; set; }
            public AreasplinerangeSeriesSonificationContextTracksType Type { get; set; }
            private AreasplinerangeSeriesSonificationContextTracksType Type_DefaultValue { get; set; }
            public double? ValueInterval { get; set; }
            private double? ValueInterval_DefaultValue { get; set; }
            public AreasplinerangeSeriesSonificationContextTracksValueMapFunction ValueMapFunction { get; set; }
            private AreasplinerangeSeriesSonificationContextTracksValueMapFunction ValueMapFunction_DefaultValue { get; set; }
            public string ValueProp { get; set; }
            private string ValueProp_DefaultValue { get; set; }
            /// <summary>
            /// Extra keys merged into the output. A key the typed properties already wrote keeps
            /// the typed value. Assigning null to this property makes ToHashtable throw when it
            /// reads Count.
            /// </summary>
            public System.Collections.Hashtable CustomFields { get; set; }
            /// <summary>
            /// Walks the properties in a fixed order. It adds a nested table for each child whose
            /// IsDirty is true and a raw value for each changed scalar, then merges CustomFields.
            /// For example, a fresh instance with only MidiName set to "track1" yields a table with
            /// the single entry midiName "track1". A second call returns that same table even if
            /// MidiName changed in between.
            /// </summary>
            internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
            {
                // Only a non-empty table counts as cached. An object with nothing changed is
                // re-examined on every call, so it can still pick up later changes.
                if (this.h.Count > 0)
                {
                    return this.h;
                 }
            
                // The child's IsDirty runs the child's ToHashtable and fills the child's cache.
                // The ToHashtable call on the next line therefore returns that same table rather
                // than building another.
                if (this.ActiveWhen.IsDirty(highcharts))
                {
                    this.h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts));
                }
            // Add is used because nothing earlier in this method writes "instrument".
            if (this.Instrument != this.Instrument_DefaultValue)
                {
                    this.h.Add("instrument", this.Instrument);
                }
            // Instrument and InstrumentString both write the "instrument" key. If both differ
            // from their defaults, InstrumentString replaces Instrument.
            if (this.InstrumentString != this.InstrumentString_DefaultValue)
                {
                    // The indexer is needed here because Add would throw ArgumentException if the
                    // previous step already stored "instrument".
                    this.h["instrument"] = this.InstrumentString;
                }
            // Mapping's table is built from its own children, so a deep change still surfaces
            // here. For example, CustomFields["q"] = 1 on Mapping.Highpass.Frequency makes that
            // object dirty, then Highpass, then Mapping. The result is mapping containing highpass
            // containing frequency containing q = 1.
            if (this.Mapping.IsDirty(highcharts))
                {
                    this.h.Add("mapping", this.Mapping.ToHashtable(highcharts));
                }
            if (this.MidiName != this.MidiName_DefaultValue)
                {
                    this.h.Add("midiName", this.MidiName);
                }
            // The key is written only when the child's IsDirty returns true. The nested table
            // comes from the child's own ToHashtable.
            if (this.PointGrouping.IsDirty(highcharts))
                {
                    this.h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
                }
            if (this.RoundToMusicalNotes != this.RoundToMusicalNotes_DefaultValue)
                {
                    this.h.Add("roundToMusicalNotes", this.RoundToMusicalNotes);
                }
            if (this.ShowPlayMarker != this.ShowPlayMarker_DefaultValue)
                {
                    this.h.Add("showPlayMarker", this.ShowPlayMarker);
                }
            // Setting the value back to null before the first non-empty build drops the key again.
            // After the table is cached, it stays in.
            if (this.TimeInterval != this.TimeInterval_DefaultValue)
                {
                    this.h.Add("timeInterval", this.TimeInterval);
                }
            if (this.Type != this.Type_DefaultValue)
                {
                    // Only a Type other than Instrument reaches this line. The value stored is the
                    // enum member's name from ToString, passed through
                    // highcharts.FirstCharacterToLower, so the output holds text rather than a
                    // number.
                    this.h.Add("type", highcharts.FirstCharacterToLower(this.Type.ToString()));
                }
            if (this.ValueInterval != this.ValueInterval_DefaultValue)
                {
                    this.h.Add("valueInterval", this.ValueInterval);
                }
            if (this.ValueMapFunction != this.ValueMapFunction_DefaultValue)
                {
                    // Same conversion as Type. Written only when ValueMapFunction is not Linear.
                    this.h.Add("valueMapFunction", highcharts.FirstCharacterToLower(this.ValueMapFunction.ToString()));
                }
            if (this.ValueProp != this.ValueProp_DefaultValue)
                {
                    // Compared as strings against the quoted default. A null ValueProp also
                    // differs from it and is written as a null entry.
                    this.h.Add("valueProp", this.ValueProp);
                }
            
                // Runs after every typed step, so ContainsKey sees all typed keys. For example,
                // CustomFields with midiName "a" and foo 1, plus MidiName set to "b", yields
                // midiName "b" and foo 1. If MidiName were still at its default, midiName "a"
                // would come from CustomFields.
                if (this.CustomFields.Count > 0)
                {
                    foreach (object key in this.CustomFields.Keys)
                    {
                        if (!this.h.ContainsKey(key))
                        {
                            this.h.Add(key, this.CustomFields[key]);
                        }
                    }
                }
            
                // Returns the instance's own Hashtable, not a copy. Edits a caller makes to it
                // change what later ToHashtable, IsDirty and ToJSON calls see.
                return this.h;
            }

            /// <summary>
            /// Serializes h with Newtonsoft.Json but does not call ToHashtable itself. It returns
            /// an empty string when nothing differs from the defaults, and also when no ToHashtable
            /// or IsDirty call has run yet.
            /// </summary>
            internal override string ToJSON(Highcharts highcharts)
            {
                if (this.h.Count > 0)
                {
                    // Child tables stored in h serialize as nested JSON objects. Nullable numbers
                    // and flags become JSON numbers, booleans or null.
                    return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
                }
            
                return "";
            }

            /// <summary>
            /// True when any typed property differs or CustomFields has entries. As a side effect
            /// it builds and caches the table, which parents rely on when they call ToHashtable
            /// right after.
            /// </summary>
            internal override bool IsDirty(Highcharts highcharts)
            {
                return this.ToHashtable(highcharts).Count > 0;
            }
        }

    /// <summary>
    /// Holds four nullable numbers and one string. Each is written only when changed, and
    /// CustomFields is merged after them.
    /// </summary>
    public class AreasplinerangeSeriesSonificationContextTracksActiveWhen : BaseObject
    {
            /// <summary>
            /// Per-instance cache. Once the parent has added it, the parent's "activeWhen" entry
            /// refers to this same Hashtable object.
            /// </summary>
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            public AreasplinerangeSeriesSonificationContextTracksActiveWhen()
            {
                // All four numbers default to null, so setting CrossingUp = 5 alone yields a table
                // with the single entry crossingUp 5. Setting a number to 0 is also written.
                this.CrossingDown = this.CrossingDown_DefaultValue = null;
                this.CrossingUp = this.CrossingUp_DefaultValue = null;
                this.Max = this.Max_DefaultValue = null;
                this.Min = this.Min_DefaultValue = null;
                // Default is the empty string. Any other text, or a null reference, is written as
                // "prop".
                this.Prop = this.Prop_DefaultValue = "";
                this.CustomFields = new System.Collections.Hashtable();
}
            public double? CrossingDown { get; set; }
            private double? CrossingDown_DefaultValue { get; set; }
            public double? CrossingUp { get; set; }
            private double? CrossingUp_DefaultValue { get; set; }
            public double? Max { get; set; }
            private double? Max_DefaultValue { get; set; }
            public double? Min { get; set; }
            private double? Min_DefaultValue { get; set; }
            public string Prop { get; set; }
            private string Prop_DefaultValue { get; set; }
            public System.Collections.Hashtable CustomFields { get; set; }
            /// <summary>
            /// The five typed keys are distinct, so the Add calls never collide with each other.
            /// Only the CustomFields step needs the ContainsKey guard.
            /// </summary>
            internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
            {
                if (this.h.Count > 0)
                {
                    return this.h;
                 }
            
                // Compared as nullable doubles. For example, CrossingDown = 2.5 differs from null
                // and is stored as a boxed double under "crossingDown".
                if (this.CrossingDown != this.CrossingDown_DefaultValue)
                {
                    this.h.Add("crossingDown", this.CrossingDown);
                }
            if (this.CrossingUp != this.CrossingUp_DefaultValue)
                {
                    this.h.Add("crossingUp", this.CrossingUp);
                }
            if (this.Max != this.Max_DefaultValue)
                {
                    this.h.Add("max", this.Max);
                }
            if (this.Min != this.Min_DefaultValue)
                {
                    this.h.Add("min", this.Min);
                }
            if (this.Prop != this.Prop_DefaultValue)
                {
                    this.h.Add("prop", this.Prop);
                }
            
                // Typed keys take precedence. A custom "max" is kept only when Max is still null.
                if (this.CustomFields.Count > 0)
                {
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

            /// <summary>
            /// Produces text only from the cached table. Called before any ToHashtable or IsDirty
            /// run, it returns an empty string even if properties were changed.
            /// </summary>
            internal override string ToJSON(Highcharts highcharts)
            {
                if (this.h.Count > 0)
                {
                    return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
                }
            
                return "";
            }

            /// <summary>
            /// The parent calls this first. A true result leaves the filled table in h for the
            /// parent's following ToHashtable call.
            /// </summary>
            internal override bool IsDirty(Highcharts highcharts)
            {
                return this.ToHashtable(highcharts).Count > 0;
            }
        }

    /// <summary>
    /// Groups ten child option objects and two scalar pairs, PitchString/PitchNumber and
    /// Time/TimeNumber. Most of its output is nested tables built by the children.
    /// </summary>
    public class AreasplinerangeSeriesSonificationContextTracksMapping : BaseObject
    {
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            public AreasplinerangeSeriesSonificationContextTracksMapping()
            {
                this.Frequency = this.Frequency_DefaultValue = new AreasplinerangeSeriesSonificationContextTracksMappingFrequency();
                this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new AreasplinerangeSeriesSonificationContextTracksMappingGapBetweenNotes();
                this.Highpass = this.Highpass_DefaultValue = new AreasplinerangeSeriesSonificationContextTracksMappingHighpass();
                this.Lowpass = this.Lowpass_DefaultValue = new AreasplinerangeSeriesSonificationContextTracksMappingLowpass();
                this.NoteDuration = this.NoteDuration_DefaultValue = new AreasplinerangeSeriesSonificationContextTracksMappingNoteDuration();
                this.Pan = this.Pan_DefaultValue = new AreasplinerangeSeriesSonificationContextTracksMappingPan();
                this.Pitch = this.Pitch_DefaultValue = new AreasplinerangeSeriesSonificationContextTracksMappingPitch();
                // Pitch has three forms. The child object defaults to a fresh instance,
                // PitchString defaults to the text "null", and PitchNumber defaults to a null
                // reference.
                this.PitchString = this.PitchString_DefaultValue = "null";
                this.PitchNumber = this.PitchNumber_DefaultValue = null;
                this.PlayDelay = this.PlayDelay_DefaultValue = new AreasplinerangeSeriesSonificationContextTracksMappingPlayDelay();
                // Time defaults to the quoted text 'x', while TimeNumber defaults to null. Only
                // the number form can replace the text form in the output.
                this.Time = this.Time_DefaultValue = "'x'";
                this.TimeNumber = this.TimeNumber_DefaultValue = null;
                this.Tremolo = this.Tremolo_DefaultValue = new AreasplinerangeSeriesSonificationContextTracksMappingTremolo();
                this.Volume = this.Volume_DefaultValue = new AreasplinerangeSeriesSonificationContextTracksMappingVolume();
                this.CustomFields = new System.Collections.Hashtable();
}
            public AreasplinerangeSeriesSonificationContextTracksMappingFrequency Frequency { get; set; }
            private AreasplinerangeSeriesSonificationContextTracksMappingFrequency Frequency_DefaultValue { get; set; }
            public AreasplinerangeSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
            private AreasplinerangeSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
            public AreasplinerangeSeriesSonificationContextTracksMappingHighpass Highpass { get; set; }
            private AreasplinerangeSeriesSonificationContextTracksMappingHighpass Highpass_DefaultValue { get; set; }
            public AreasplinerangeSeriesSonificationContextTracksMappingLowpass Lowpass { get; set; }
            private AreasplinerangeSeriesSonificationContextTracksMappingLowpass Lowpass_DefaultValue { get; set; }
            public AreasplinerangeSeriesSonificationContextTracksMappingNoteDuration NoteDuration { get; set; }
            private AreasplinerangeSeriesSonificationContextTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }
            public AreasplinerangeSeriesSonificationContextTracksMappingPan Pan { get; set; }
            private AreasplinerangeSeriesSonificationContextTracksMappingPan Pan_DefaultValue { get; set; }
            public AreasplinerangeSeriesSonificationContextTracksMappingPitch Pitch { get; set; }
            private AreasplinerangeSeriesSonificationContextTracksMappingPitch Pitch_DefaultValue { get; set; }
            public string PitchString { get; set; }
            private string PitchString_DefaultValue { get; set; }
            public double? PitchNumber { get; set; }
            private double? PitchNumber_DefaultValue { get; set; }
            public AreasplinerangeSeriesSonificationContextTracksMappingPlayDelay PlayDelay { get; set; }
            private AreasplinerangeSeriesSonificationContextTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }
            public string Time { get; set; }
            private string Time_DefaultValue { get; set; }
            public double? TimeNumber { get; set; }
            private double? TimeNumber_DefaultValue { get; set; }
            public AreasplinerangeSeriesSonificationContextTracksMappingTremolo Tremolo { get; set; }
            private AreasplinerangeSeriesSonificationContextTracksMappingTremolo Tremolo_DefaultValue { get; set; }
            public AreasplinerangeSeriesSonificationContextTracksMappingVolume Volume { get; set; }
            private AreasplinerangeSeriesSonificationContextTracksMappingVolume Volume_DefaultValue { get; set; }
            public System.Collections.Hashtable CustomFields { get; set; }
            /// <summary>
            /// The pitch forms are written in the order child, string, number, each using the
            /// indexer after the first. For example, a Pitch child with one custom field,
            /// PitchString "abc" and PitchNumber 3 give the single entry pitch 3.
            /// </summary>
            internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
            {
                if (this.h.Count > 0)
                {
                    return this.h;
                 }
            
                // This child holds only CustomFields, so it is written only when those are
                // non-empty.
                if (this.Frequency.IsDirty(highcharts))
                {
                    this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
                }
            if (this.GapBetweenNotes.IsDirty(highcharts))
                {
                    this.h.Add("gapBetweenNotes", this.GapBetweenNotes.ToHashtable(highcharts));
                }
            if (this.Highpass.IsDirty(highcharts))
                {
                    this.h.Add("highpass", this.Highpass.ToHashtable(highcharts));
                }
            if (this.Lowpass.IsDirty(highcharts))
                {
                    this.h.Add("lowpass", this.Lowpass.ToHashtable(highcharts));
                }
            if (this.NoteDuration.IsDirty(highcharts))
                {
                    this.h.Add("noteDuration", this.NoteDuration.ToHashtable(highcharts));
                }
            if (this.Pan.IsDirty(highcharts))
                {
                    this.h.Add("pan", this.Pan.ToHashtable(highcharts));
                }
            // The child table, if any, is stored first. The next two steps can overwrite it.
            if (this.Pitch.IsDirty(highcharts))
                {
                    this.h.Add("pitch", this.Pitch.ToHashtable(highcharts));
                }
            // Pitch, PitchString and PitchNumber all write the "pitch" key; a later form replaces
            // an earlier one.
            if (this.PitchString != this.PitchString_DefaultValue)
                {
                    // The indexer is used because Add would throw ArgumentException when the Pitch
                    // child already wrote "pitch".
                    this.h["pitch"] = this.PitchString;
                }
            if (this.PitchNumber != this.PitchNumber_DefaultValue)
                {
                    this.h["pitch"] = this.PitchNumber;
                }
            if (this.PlayDelay.IsDirty(highcharts))
                {
                    this.h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts));
                }
            // Operands are swapped compared with the other checks, but string inequality gives the
            // same result. "x" without quotes differs from the default and is written.
            if (this.Time_DefaultValue != this.Time)
                {
                    this.h.Add("time", this.Time);
                }
            // Time and TimeNumber share the "time" key. Changing both makes TimeNumber replace
            // the "time" added just above.
            if (this.TimeNumber != this.TimeNumber_DefaultValue)
                {
                    // A nullable comparison against null, so TimeNumber = 0 also replaces any text
                    // time.
                    this.h["time"] = this.TimeNumber;
                }
            if (this.Tremolo.IsDirty(highcharts))
                {
                    this.h.Add("tremolo", this.Tremolo.ToHashtable(highcharts));
                }
            if (this.Volume.IsDirty(highcharts))
                {
                    this.h.Add("volume", this.Volume.ToHashtable(highcharts));
                }
            
                // Merged last. A custom "pitch" or "time" key is used only when none of the
                // matching typed forms wrote that key.
                if (this.CustomFields.Count > 0)
                {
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

            /// <summary>
            /// Like the other classes, this needs an earlier ToHashtable or IsDirty call to have
            /// filled h, and otherwise returns an empty string.
            /// </summary>
            internal override string ToJSON(Highcharts highcharts)
            {
                if (this.h.Count > 0)
                {
                    return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
                }
            
                return "";
            }

            /// <summary>
            /// Called by the parent before it asks for the table. It returns true as soon as any
            /// child, scalar or custom field has produced an entry.
            /// </summary>
            internal override bool IsDirty(Highcharts highcharts)
            {
                return this.ToHashtable(highcharts).Count > 0;
            }
        }

    /// <summary>
    /// Has no typed properties, so its table is a copy of CustomFields and it is dirty exactly when
    /// CustomFields has entries.
    /// </summary>
    public class AreasplinerangeSeriesSonificationContextTracksMappingFrequency : BaseObject
    {
            /// <summary>
            /// Cache for this child. The parent Mapping stores a reference to it under "frequency".
            /// </summary>
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            public AreasplinerangeSeriesSonificationContextTracksMappingFrequency()
            {
                this.CustomFields = new System.Collections.Hashtable();
}
            public System.Collections.Hashtable CustomFields { get; set; }
            /// <summary>
            /// On the first build h is empty and Hashtable keys are unique, so the ContainsKey
            /// check below never skips an entry here.
            /// </summary>
            internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
            {
                if (this.h.Count > 0)
                {
                    return this.h;
                 }
            
                // For example, CustomFields holding a = 1 yields a table with a = 1. A key b added
                // after that build is ignored, because the cached table is returned from then on.
                if (this.CustomFields.Count > 0)
                {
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

            /// <summary>
            /// Returns an empty string until the table has been built with at least one custom
            /// entry.
            /// </summary>
            internal override string ToJSON(Highcharts highcharts)
            {
                if (this.h.Count > 0)
                {
                    return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
                }
            
                return "";
            }

            /// <summary>
            /// Drives whether Mapping writes "frequency". An empty CustomFields keeps the key out.
            /// </summary>
            internal override bool IsDirty(Highcharts highcharts)
            {
                return this.ToHashtable(highcharts).Count > 0;
            }
        }

    /// <summary>
    /// Output is exactly the custom entries, so this object affects Mapping only after a caller
    /// puts at least one key into CustomFields.
    /// </summary>
    public class AreasplinerangeSeriesSonificationContextTracksMappingGapBetweenNotes : BaseObject
    {
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            public AreasplinerangeSeriesSonificationContextTracksMappingGapBetweenNotes()
            {
                this.CustomFields = new System.Collections.Hashtable();
}
            public System.Collections.Hashtable CustomFields { get; set; }
            /// <summary>
            /// Copies CustomFields into h once. After the first non-empty copy, later edits to
            /// CustomFields do not appear.
            /// </summary>
            internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
            {
                if (this.h.Count > 0)
                {
                    return this.h;
                 }
            
                if (this.CustomFields.Count > 0)
                {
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

            internal override string ToJSON(Highcharts highcharts)
            {
                if (this.h.Count > 0)
                {
                    return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
                }
            
                return "";
            }

            /// <summary>
            /// False while CustomFields is empty, and in that case Mapping omits "gapBetweenNotes".
            /// </summary>
            internal override bool IsDirty(Highcharts highcharts)
            {
                return this.ToHashtable(highcharts).Count > 0;
            }
        }

    /// <summary>
    /// Wraps two custom-only children, Frequency and Resonance. Its table holds a nested table for
    /// each child that has entries, then its own custom fields.
    /// </summary>
    public class AreasplinerangeSeriesSonificationContextTracksMappingHighpass : BaseObject
    {
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            public AreasplinerangeSeriesSonificationContextTracksMappingHighpass()
            {
                // Both children start as fresh, empty instances, so Highpass stays out of the
                // output until one of them, or its own CustomFields, gets an entry.
                this.Frequency = this.Frequency_DefaultValue = new AreasplinerangeSeriesSonificationContextTracksMappingHighpassFrequency();
                this.Resonance = this.Resonance_DefaultValue = new AreasplinerangeSeriesSonificationContextTracksMappingHighpassResonance();
                this.CustomFields = new System.Collections.Hashtable();
}
            public AreasplinerangeSeriesSonificationContextTracksMappingHighpassFrequency Frequency { get; set; }
            private AreasplinerangeSeriesSonificationContextTracksMappingHighpassFrequency Frequency_DefaultValue { get; set; }
            public AreasplinerangeSeriesSonificationContextTracksMappingHighpassResonance Resonance { get; set; }
            private AreasplinerangeSeriesSonificationContextTracksMappingHighpassResonance Resonance_DefaultValue { get; set; }
            public System.Collections.Hashtable CustomFields { get; set; }
            /// <summary>
            /// Child checks come before the custom merge. A custom "frequency" or "resonance" key
            /// is therefore dropped whenever the matching child is dirty.
            /// </summary>
            internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
            {
                if (this.h.Count > 0)
                {
                    return this.h;
                 }
            
                // For example, Frequency.CustomFields holding v = 2 yields frequency containing v
                // = 2 here. With Resonance empty, that is the only entry.
                if (this.Frequency.IsDirty(highcharts))
                {
                    this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
                }
            if (this.Resonance.IsDirty(highcharts))
                {
                    this.h.Add("resonance", this.Resonance.ToHashtable(highcharts));
                }
            
                if (this.CustomFields.Count > 0)
                {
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

            /// <summary>
            /// Serializes the nested child tables as nested JSON objects, and returns an empty
            /// string if nothing was built.
            /// </summary>
            internal override string ToJSON(Highcharts highcharts)
            {
                if (this.h.Count > 0)
                {
                    return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
                }
            
                return "";
            }

            /// <summary>
            /// True when either child or the own CustomFields has content. Mapping uses this to
            /// decide on "highpass".
            /// </summary>
            internal override bool IsDirty(Highcharts highcharts)
            {
                return this.ToHashtable(highcharts).Count > 0;
            }
        }

    /// <summary>
    /// Custom-only leaf under Highpass, with the same build-once behaviour as the other leaves.
    /// </summary>
    public class AreasplinerangeSeriesSonificationContextTracksMappingHighpassFrequency : BaseObject
    {
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            public AreasplinerangeSeriesSonificationContextTracksMappingHighpassFrequency()
            {
                this.CustomFields = new System.Collections.Hashtable();
}
            public System.Collections.Hashtable CustomFields { get; set; }
            /// <summary>
            /// The table equals CustomFields at the moment of the first non-empty build.
            /// </summary>
            internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
            {
                if (this.h.Count > 0)
                {
                    return this.h;
                 }
            
                if (this.CustomFields.Count > 0)
                {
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

            internal override string ToJSON(Highcharts highcharts)
            {
                if (this.h.Count > 0)
                {
                    return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
                }
            
                return "";
            }

            internal override bool IsDirty(Highcharts highcharts)
            {
                return this.ToHashtable(highcharts).Count > 0;
            }
        }

    /// <summary>
    /// Custom-only leaf under Highpass, written as "resonance" when it has entries.
    /// </summary>
    public class AreasplinerangeSeriesSonificationContextTracksMappingHighpassResonance : BaseObject
    {
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            public AreasplinerangeSeriesSonificationContextTracksMappingHighpassResonance()
            {
                this.CustomFields = new System.Collections.Hashtable();
}
            public System.Collections.Hashtable CustomFields { get; set; }
            /// <summary>
            /// Nothing is written unless CustomFields is non-empty. The cached result is returned
            /// from then on.
            /// </summary>
            internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
            {
                if (this.h.Count > 0)
                {
                    return this.h;
                 }
            
                if (this.CustomFields.Count > 0)
                {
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

            internal override string ToJSON(Highcharts highcharts)
            {
                if (this.h.Count > 0)
                {
                    return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
                }
            
                return "";
            }

            internal override bool IsDirty(Highcharts highcharts)
            {
                return this.ToHashtable(highcharts).Count > 0;
            }
        }

    /// <summary>
    /// Same structure as Highpass, with its own Frequency and Resonance children. Its table goes
    /// under "lowpass" in Mapping.
    /// </summary>
    public class AreasplinerangeSeriesSonificationContextTracksMappingLowpass : BaseObject
    {
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            public AreasplinerangeSeriesSonificationContextTracksMappingLowpass()
            {
                // Fresh children mean an unchanged Lowpass reports not dirty. Assigning null to
                // either child makes ToHashtable throw at its IsDirty call.
                this.Frequency = this.Frequency_DefaultValue = new AreasplinerangeSeriesSonificationContextTracksMappingLowpassFrequency();
                this.Resonance = this.Resonance_DefaultValue = new AreasplinerangeSeriesSonificationContextTracksMappingLowpassResonance();
                this.CustomFields = new System.Collections.Hashtable();
}
            public AreasplinerangeSeriesSonificationContextTracksMappingLowpassFrequency Frequency { get; set; }
            private AreasplinerangeSeriesSonificationContextTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }
            public AreasplinerangeSeriesSonificationContextTracksMappingLowpassResonance Resonance { get; set; }
            private AreasplinerangeSeriesSonificationContextTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }
            public System.Collections.Hashtable CustomFields { get; set; }
            /// <summary>
            /// For example, Resonance.CustomFields holding r = 1 and the own CustomFields holding
            /// resonance = 9 yield resonance containing r = 1. The custom value is skipped because
            /// the key already exists.
            /// </summary>
            internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
            {
                if (this.h.Count > 0)
                {
                    return this.h;
                 }
            
                if (this.Frequency.IsDirty(highcharts))
                {
                    this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
                }
            if (this.Resonance.IsDirty(highcharts))
                {
                    this.h.Add("resonance", this.Resonance.ToHashtable(highcharts));
                }
            
                if (this.CustomFields.Count > 0)
                {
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

            internal override string ToJSON(Highcharts highcharts)
            {
                if (this.h.Count > 0)
                {
                    return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
                }
            
                return "";
            }

            /// <summary>
            /// Returning true here is what causes Mapping to add "lowpass".
            /// </summary>
            internal override bool IsDirty(Highcharts highcharts)
            {
                return this.ToHashtable(highcharts).Count > 0;
            }
        }

    /// <summary>
    /// Custom-only leaf under Lowpass. Its entries become the nested "frequency" table there.
    /// </summary>
    public class AreasplinerangeSeriesSonificationContextTracksMappingLowpassFrequency : BaseObject
    {
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            public AreasplinerangeSeriesSonificationContextTracksMappingLowpassFrequency()
            {
                this.CustomFields = new System.Collections.Hashtable();
}
            public System.Collections.Hashtable CustomFields { get; set; }
            /// <summary>
            /// The copy into h happens once, on the first call with a non-empty CustomFields.
            /// </summary>
            internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
            {
                if (this.h.Count > 0)
                {
                    return this.h;
                 }
            
                if (this.CustomFields.Count > 0)
                {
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

            internal override string ToJSON(Highcharts highcharts)
            {
                if (this.h.Count > 0)
                {
                    return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
                }
            
                return "";
            }

            internal override bool IsDirty(Highcharts highcharts)
            {
                return this.ToHashtable(highcharts).Count > 0;
            }
        }

    /// <summary>
    /// Custom-only leaf under Lowpass, stored as "resonance".
    /// </summary>
    public class AreasplinerangeSeriesSonificationContextTracksMappingLowpassResonance : BaseObject
    {
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            public AreasplinerangeSeriesSonificationContextTracksMappingLowpassResonance()
            {
                this.CustomFields = new System.Collections.Hashtable();
}
            public System.Collections.Hashtable CustomFields { get; set; }
            /// <summary>
            /// An empty CustomFields leaves h empty, so every call rebuilds until entries exist.
            /// </summary>
            internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
            {
                if (this.h.Count > 0)
                {
                    return this.h;
                 }
            
                if (this.CustomFields.Count > 0)
                {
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

            internal override string ToJSON(Highcharts highcharts)
            {
                if (this.h.Count > 0)
                {
                    return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
                }
            
                return "";
            }

            internal override bool IsDirty(Highcharts highcharts)
            {
                return this.ToHashtable(highcharts).Count > 0;
            }
        }

    /// <summary>
    /// Custom-only child of Mapping. Its entries appear under "noteDuration" when present.
    /// </summary>
    public class AreasplinerangeSeriesSonificationContextTracksMappingNoteDuration : BaseObject
    {
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            public AreasplinerangeSeriesSonificationContextTracksMappingNoteDuration()
            {
                this.CustomFields = new System.Collections.Hashtable();
}
            public System.Collections.Hashtable CustomFields { get; set; }
            /// <summary>
            /// For example, CustomFields holding d = 100 yields a table with d = 100, which Mapping
            /// stores under "noteDuration".
            /// </summary>
            internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
            {
                if (this.h.Count > 0)
                {
                    return this.h;
                 }
            
                if (this.CustomFields.Count > 0)
                {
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

            internal override string ToJSON(Highcharts highcharts)
            {
                if (this.h.Count > 0)
                {
                    return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
                }
            
                return "";
            }

            /// <summary>
            /// False while CustomFields is empty, which keeps "noteDuration" out of Mapping's
            /// table.
            /// </summary>
            internal override bool IsDirty(Highcharts highcharts)
            {
                return this.ToHashtable(highcharts).Count > 0;
            }
        }

    /// <summary>
    /// Custom-only child of Mapping. Its entries appear under "pan" when present.
    /// </summary>
    public class AreasplinerangeSeriesSonificationContextTracksMappingPan : BaseObject
    {
            System.Collections.Hashtable h = new System.Collections.Hashtable();
            public AreasplinerangeSeriesSonificationContextTracksMappingPan()
            {
                this.CustomFields = new System.Collections.Hashtable();
}
            public System.Collections.Hashtable CustomFields { get; set; }
            /// <summary>
            /// Builds from CustomFields only, and caches the result once it holds an entry.
            /// </summary>
            internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
            {
                if (this.h.Count > 0)
                {
                    return this.h;
                 }
            
                if (this.CustomFields.Count > 0)
                {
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

            /// <summary>
            /// Returns the serialized custom entries, or an empty string when none were built.
            /// </summary>
            internal override string ToJSON(Highcharts highcharts)
            {
                if (this.h.Count > 0)
                {
                    return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
                }
            
                return "";
            }

            /// <summary>
            /// Mapping calls this before adding "pan". It also fills the cache that Mapping's
            /// following ToHashtable call returns.
            /// </summary>
            internal override bool IsDirty(Highcharts highcharts)
            {
                return this.ToHashtable(highcharts).Count > 0;
            }
        }
}
