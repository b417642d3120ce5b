/*
 * Builds the sonification mapping options of an arearange series as nested Hashtables and turns
 * them into JSON with Newtonsoft.Json. Only values that differ from their defaults are emitted.
 * The top mapping class owns one child object per mapping setting. Highpass, Lowpass and Tremolo
 * each own two leaf children, and every class finishes by merging its CustomFields. ToHashtable
 * walks this tree from the top: a parent asks each child IsDirty, which runs the child's own
 * ToHashtable, then stores that child's table under a camelCase key. Each object caches its result
 * in its private h table, so ToHashtable or IsDirty must run before ToJSON, which only serializes
 * that cache.
 */
using Highsoft.Web.Mvc.Charts;
using System.Collections;
using System.Collections.Generic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Top of the tree. Strings and nullable numbers are compared with the defaults set in the
    /// constructor. Child objects are judged by their own IsDirty instead, so a child appears in
    /// the output only when it produces at least one entry.
    /// </summary>
    public class PlotOptionsArearangeSonificationDefaultInstrumentOptionsMapping : BaseObject
    {
        /// <summary>
        /// Output cache shared by ToHashtable, ToJSON and IsDirty. Once it holds any entry,
        /// ToHashtable returns it unchanged, so properties changed after that point are not
        /// reflected. While it is empty it is rebuilt on every call.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMapping()
        {
            // Each child is stored as both the live property and its _DefaultValue, so the two
            // start as the same instance. ToHashtable does not compare children with these
            // defaults; it tests them through IsDirty.
            Frequency = Frequency_DefaultValue = new PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingNoteDuration();
            Pan = Pan_DefaultValue = new PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingPan();
            Pitch = Pitch_DefaultValue = new PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingPitch();
            // The default is the four-character text "null", not a null reference, so only that
            // exact text counts as unset. String != compares by value in C#, so an equal string
            // built elsewhere is still treated as the default. Assigning a real null differs from
            // "null" and writes a null "pitch" value.
            PitchString = PitchString_DefaultValue = "null";

            // Null means unset. Any assigned number, including 0, differs from the null default
            // and is emitted.
            PitchNumber = PitchNumber_DefaultValue = null;
            PlayDelay = PlayDelay_DefaultValue = new PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingPlayDelay();
            // The default text includes the single quotes. So 'x' with quotes counts as unset,
            // while a plain x without quotes counts as a change and is emitted.
            Time = Time_DefaultValue = "'x'";

            // As with PitchNumber, null is unset and any number, 0 included, is written. When both
            // Time and TimeNumber are set, TimeNumber replaces Time in the output.
            TimeNumber = TimeNumber_DefaultValue = null;
            Tremolo = Tremolo_DefaultValue = new PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingTremolo();
            Volume = Volume_DefaultValue = new PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingVolume();
            // Must stay non-null: ToHashtable reads CustomFields.Count without a null check, so
            // assigning null makes serialization throw NullReferenceException.
            CustomFields = new Hashtable();
        }
        
        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingFrequency Frequency { get; set; }

        private PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingFrequency Frequency_DefaultValue { get; set; }

        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }

        private PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingHighpass Highpass { get; set; }

        private PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingHighpass Highpass_DefaultValue { get; set; }

        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingLowpass Lowpass { get; set; }

        private PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingLowpass Lowpass_DefaultValue { get; set; }

        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration { get; set; }

        private PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }

        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingPan Pan { get; set; }

        private PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingPan Pan_DefaultValue { get; set; }

        /// <summary>
        /// Structured pitch mapping. It shares the "pitch" output key with PitchString and
        /// PitchNumber, and either of those overrides it when set.
        /// </summary>
        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingPitch Pitch { get; set; }

        private PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingPitch Pitch_DefaultValue { get; set; }

        public string PitchString { get; set; }

        private string PitchString_DefaultValue { get; set; }

        public double? PitchNumber { get; set; }

        private double? PitchNumber_DefaultValue { get; set; }

        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay { get; set; }

        private PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }

        /// <summary>
        /// Text form of the "time" key, compared by value with the quoted default set in the
        /// constructor.
        /// </summary>
        public string Time { get; set; }

        private string Time_DefaultValue { get; set; }

        public double? TimeNumber { get; set; }

        private double? TimeNumber_DefaultValue { get; set; }

        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingTremolo Tremolo { get; set; }

        private PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingTremolo Tremolo_DefaultValue { get; set; }

        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingVolume Volume { get; set; }

        private PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingVolume Volume_DefaultValue { get; set; }

        /// <summary>
        /// Extra raw entries merged into the output last. A key already produced by a named
        /// property, such as "pitch" or "time", keeps the property's value, and the custom entry is
        /// dropped.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Fills h in a fixed order and returns it. The order matters because the later steps for
        /// "pitch" and "time" overwrite earlier values through the indexer.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Cache hit. A second call, such as the parent's ToHashtable right after its IsDirty
            // check, returns the same table without reading the properties again.
            if (h.Count > 0)
            {
                return h;
            }
            // Each child is probed with IsDirty, which builds and caches the child's table. The
            // ToHashtable call inside the block then returns that cached table. A child with
            // nothing set adds no key at all, even if it was replaced with a new instance.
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
                // Added with Add because this is the first step that writes "pitch", so no
                // duplicate key can exist yet.
                h.Add("pitch", Pitch.ToHashtable(highcharts));
            }
            // Uses the indexer instead of Add, because "pitch" may already hold the Pitch table
            // and Hashtable.Add would throw ArgumentException on a duplicate key. Example: with
            // Pitch.Max = "c5" and PitchString = "c4", the Pitch table is added first and then
            // replaced, giving "pitch": "c4".
            if (PitchString != PitchString_DefaultValue)
            {
                h["pitch"] = PitchString;
            }
            // Runs after PitchString, so a set PitchNumber wins over both earlier forms. Example:
            // PitchString "c4" plus PitchNumber 60 emits "pitch": 60.
            if (PitchNumber != PitchNumber_DefaultValue)
            {
                h["pitch"] = PitchNumber;
            }
            if (PlayDelay.IsDirty(highcharts))
            {
                h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }
            // Add is enough here because no earlier step writes "time".
            if (Time != Time_DefaultValue)
            {
                h.Add("time", Time);
            }
            // Uses the indexer again, since Time may already have added "time". Example: Time =
            // "y" and TimeNumber = 5 first add "y", then overwrite it, giving "time": 5.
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
            // Custom fields come after every named property so that the ContainsKey check below
            // gives named properties precedence on shared keys.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    // Skipping existing keys avoids the duplicate-key exception of Hashtable.Add.
                    // CustomFields cannot itself hold duplicate keys, so the only entries dropped
                    // are those that clash with a named property.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Serializes only the cached table and never calls ToHashtable. Before any ToHashtable or
        /// IsDirty call, or when nothing differs from the defaults, it returns an empty string
        /// rather than "{}".
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return (Newtonsoft.Json.JsonConvert.SerializeObject(this.h));
            }
            return "";
        }

        /// <summary>
        /// Dirty means at least one entry was produced. The call fills the cache as a side effect,
        /// which lets the parent's following ToHashtable call reuse that cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }

    /// <summary>
    /// Leaf mapping object with no named options. Its output is only its CustomFields, so it is
    /// dirty exactly when CustomFields has at least one entry at the time of the first non-empty
    /// build.
    /// </summary>
    public class PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingFrequency : BaseObject
    {
        /// <summary>
        /// Same caching rule as the parent's h: entries added to CustomFields after a non-empty
        /// build are not picked up.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingFrequency()
        {
            CustomFields = new Hashtable();
        }
        
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// The highcharts argument is part of the override signature but is not read here. The
        /// result is a copy of the CustomFields entries. The ContainsKey check always passes,
        /// because h is empty on entry and Hashtable keys are unique.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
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
        /// Returns "" until a ToHashtable call, direct or through the parent's IsDirty, has filled
        /// h with at least one custom entry.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return (Newtonsoft.Json.JsonConvert.SerializeObject(this.h));
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }

    /// <summary>
    /// Same shape as the other leaves: its output is only its CustomFields, copied into a cached
    /// table.
    /// </summary>
    public class PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingGapBetweenNotes : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingGapBetweenNotes()
        {
            CustomFields = new Hashtable();
        }
        
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Returns the cached table when it is non-empty. Otherwise it copies in the CustomFields
        /// entries; if there are none, h stays empty and is rebuilt on the next call.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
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
            if (h.Count > 0)
            {
                return (Newtonsoft.Json.JsonConvert.SerializeObject(this.h));
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }

    /// <summary>
    /// Intermediate node with two leaf children, Frequency and Resonance. Each child is emitted
    /// under its own key only when it is dirty.
    /// </summary>
    public class PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingHighpass : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingHighpass()
        {
            // New child instances are created for each Highpass object, so two Highpass objects do
            // not start out sharing children.
            Frequency = Frequency_DefaultValue = new PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingHighpassFrequency();
            Resonance = Resonance_DefaultValue = new PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingHighpassResonance();
            CustomFields = new Hashtable();
        }
        
        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency { get; set; }

        private PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; }

        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance { get; set; }

        private PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// The output holds at most "frequency", "resonance" and custom keys. A custom key named
        /// "frequency" is dropped if the Frequency child is dirty, because the children are added
        /// first.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Replacing Frequency with a new empty instance does not change the output, because
            // dirtiness decides, not reference identity. Frequency must not be null, or the
            // IsDirty call throws.
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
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
            if (h.Count > 0)
            {
                return (Newtonsoft.Json.JsonConvert.SerializeObject(this.h));
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }

    /// <summary>
    /// Leaf under Highpass; its output is only its CustomFields.
    /// </summary>
    public class PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingHighpassFrequency : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingHighpassFrequency()
        {
            CustomFields = new Hashtable();
        }
        
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// As in every leaf, the result is either this object's cache or an empty table that will
        /// be rebuilt on the next call.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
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
            if (h.Count > 0)
            {
                return (Newtonsoft.Json.JsonConvert.SerializeObject(this.h));
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }

    /// <summary>
    /// Second leaf under Highpass, with code identical to its sibling and its own separate cache.
    /// </summary>
    public class PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingHighpassResonance : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingHighpassResonance()
        {
            CustomFields = new Hashtable();
        }
        
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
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
        /// Called directly on this leaf, it returns "" until the parent's walk, or a direct
        /// ToHashtable call, has filled h.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return (Newtonsoft.Json.JsonConvert.SerializeObject(this.h));
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }

    /// <summary>
    /// Mirror of Highpass with its own separate leaf types. The code paths and the order of steps
    /// are the same.
    /// </summary>
    public class PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingLowpass : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingLowpass()
        {
            Frequency = Frequency_DefaultValue = new PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingLowpassFrequency();
            Resonance = Resonance_DefaultValue = new PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingLowpassResonance();
            CustomFields = new Hashtable();
        }
        
        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency { get; set; }

        private PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }

        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance { get; set; }

        private PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Same order as in Highpass: children first, then custom keys, so custom keys cannot
        /// override "frequency" or "resonance".
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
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
            if (h.Count > 0)
            {
                return (Newtonsoft.Json.JsonConvert.SerializeObject(this.h));
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }

    /// <summary>
    /// Leaf under Lowpass; it emits only CustomFields and caches them in its own h.
    /// </summary>
    public class PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingLowpassFrequency : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingLowpassFrequency()
        {
            CustomFields = new Hashtable();
        }
        
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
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
            if (h.Count > 0)
            {
                return (Newtonsoft.Json.JsonConvert.SerializeObject(this.h));
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }

    /// <summary>
    /// Second leaf under Lowpass, independent of the Highpass leaves even though the code is
    /// identical.
    /// </summary>
    public class PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingLowpassResonance : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingLowpassResonance()
        {
            CustomFields = new Hashtable();
        }
        
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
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
            if (h.Count > 0)
            {
                return (Newtonsoft.Json.JsonConvert.SerializeObject(this.h));
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }

    /// <summary>
    /// Leaf with only CustomFields. The parent embeds its table under "noteDuration" when it has
    /// entries.
    /// </summary>
    public class PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingNoteDuration : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingNoteDuration()
        {
            CustomFields = new Hashtable();
        }
        
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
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
            if (h.Count > 0)
            {
                return (Newtonsoft.Json.JsonConvert.SerializeObject(this.h));
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }

    /// <summary>
    /// Leaf with only CustomFields. The parent embeds its table under "pan" when it has entries.
    /// </summary>
    public class PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingPan : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingPan()
        {
            CustomFields = new Hashtable();
        }
        
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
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
            if (h.Count > 0)
            {
                return (Newtonsoft.Json.JsonConvert.SerializeObject(this.h));
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }

    /// <summary>
    /// Pitch mapping with plain-data options: four strings and a list. Each is compared with a
    /// default set in the constructor.
    /// </summary>
    public class PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingPitch : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingPitch()
        {
            // Defaults are a map from "y", a range from "c2" to "c6", and "yAxis" for within.
            // Reassigning any of them to different text emits it; reassigning the same text does
            // not.
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            // Scale and its default start as the same empty list instance, which drives the
            // reference test in ToHashtable.
            Scale = Scale_DefaultValue = new List<double>();
            Within = Within_DefaultValue = "yAxis";
            CustomFields = new Hashtable();
        }
        
        public string MapTo { get; set; }

        private string MapTo_DefaultValue { get; set; }

        public string Max { get; set; }

        private string Max_DefaultValue { get; set; }

        public string Min { get; set; }

        private string Min_DefaultValue { get; set; }

        /// <summary>
        /// Compared by reference, not by contents. Calling Scale.Add(0.5) also changes the shared
        /// default list, so nothing is emitted. Assigning a new list, even an empty one, is emitted
        /// as "scale".
        /// </summary>
        public List<double> Scale { get; set; }

        private List<double> Scale_DefaultValue { get; set; }

        public string Within { get; set; }

        private string Within_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Emits only the changed values, each under its camelCase key. Plain Add is enough because
        /// mapTo, max, min, scale and within are distinct keys written before the custom-field
        /// merge.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (MapTo != MapTo_DefaultValue)
            {
                h.Add("mapTo", MapTo);
            }
            if (Max != Max_DefaultValue)
            {
                h.Add("max", Max);
            }
            if (Min != Min_DefaultValue)
            {
                h.Add("min", Min);
            }
            // Because this is a reference test, Scale = null also counts as a change and emits
            // "scale": null.
            if (Scale != Scale_DefaultValue)
            {
                h.Add("scale", Scale);
            }
            if (Within != Within_DefaultValue)
            {
                h.Add("within", Within);
            }
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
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
        /// Example: after ToHashtable runs with only Max = "c5" set, this returns {"max":"c5"}.
        /// Before that call it returns "".
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return (Newtonsoft.Json.JsonConvert.SerializeObject(this.h));
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }

    /// <summary>
    /// Leaf with only CustomFields. The parent embeds its table under "playDelay" when it has
    /// entries.
    /// </summary>
    public class PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingPlayDelay : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingPlayDelay()
        {
            CustomFields = new Hashtable();
        }
        
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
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
            if (h.Count > 0)
            {
                return (Newtonsoft.Json.JsonConvert.SerializeObject(this.h));
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }

    /// <summary>
    /// Intermediate node like Highpass, with Depth and Speed as its two leaf children.
    /// </summary>
    public class PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingTremolo : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingTremolo()
        {
            Depth = Depth_DefaultValue = new PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingTremoloDepth();
            Speed = Speed_DefaultValue = new PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingTremoloSpeed();
            CustomFields = new Hashtable();
        }
        
        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth { get; set; }

        private PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }

        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed { get; set; }

        private PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Depth is probed before Speed, and each dirty child adds one key. Custom keys named
        /// "depth" or "speed" are dropped when the matching child is dirty.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (Depth.IsDirty(highcharts))
            {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }
            if (Speed.IsDirty(highcharts))
            {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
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
            if (h.Count > 0)
            {
                return (Newtonsoft.Json.JsonConvert.SerializeObject(this.h));
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }

    /// <summary>
    /// Leaf under Tremolo; its output is only its CustomFields.
    /// </summary>
    public class PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingTremoloDepth : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingTremoloDepth()
        {
            CustomFields = new Hashtable();
        }
        
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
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
            if (h.Count > 0)
            {
                return (Newtonsoft.Json.JsonConvert.SerializeObject(this.h));
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }

    /// <summary>
    /// Second leaf under Tremolo, with the same caching and merge rules as every other leaf.
    /// </summary>
    public class PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingTremoloSpeed : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingTremoloSpeed()
        {
            CustomFields = new Hashtable();
        }

        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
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
            if (h.Count > 0)
            {
                return (Newtonsoft.Json.JsonConvert.SerializeObject(this.h));
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }

    /// <summary>
    /// Leaf with only CustomFields. The parent embeds its table under "volume" when it has entries.
    /// </summary>
    public class PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingVolume : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsArearangeSonificationDefaultInstrumentOptionsMappingVolume()
        {
            CustomFields = new Hashtable();
        }

        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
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
            if (h.Count > 0)
            {
                return (Newtonsoft.Json.JsonConvert.SerializeObject(this.h));
            }
            return "";
        }

        /// <summary>
        /// As in every class here, checking dirtiness builds and caches the table. Once this leaf
        /// has produced an entry, a later change to its CustomFields is not seen.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
