/*
 * Builds a tree of option objects for a polygon series' speech sonification mapping and turns the
 * settings a caller changed into nested Hashtables and JSON text through Newtonsoft.Json. Each
 * class compares its settings with defaults fixed in its constructor. On ToHashtable it writes
 * only the changed settings into a private table, which it then keeps and returns on later calls.
 * A container class nests a child's table only when the child's IsDirty reports entries, so a
 * subtree with nothing set leaves no key at all. CustomFields are merged last and never replace a
 * key a setting already wrote, and ToJSON reads only the cached table, so ToHashtable or IsDirty
 * must run first.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using Newtonsoft.Json;
    
    /// <summary>
    /// Top of the tree in this file: every other class here is reachable from its properties. It
    /// holds fourteen settings, which are written under eleven keys because the pitch and time
    /// variants share keys.
    /// </summary>
    public class PolygonSeriesSonificationDefaultSpeechOptionsMapping : BaseObject
    {
        /// <summary>
        /// Output table, filled by the first ToHashtable call that finds something to write and
        /// returned as it stands after that; ToJSON serializes it directly.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        /// <summary>
        /// Visits the settings in a fixed order, adds a key for each nested object that reports
        /// entries and for each plain value that differs from its default, then merges
        /// CustomFields. The cache test looks only at Count. An empty result is therefore rebuilt
        /// on every call, while a non-empty one is kept, so settings changed after that are not
        /// reflected.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Return hashtable if it has already been built.
            if (this.h.Count > 0) 
            {
                // Returning early also keeps the Add calls below from meeting keys that the first
                // build already inserted, where Hashtable.Add would throw.
                return this.h;
            }
    
            // IsDirty builds and caches the child's table, so the ToHashtable call that follows
            // returns that same instance, and the parent stores a reference to it.
            if (this.Frequency.IsDirty(highcharts))
            {
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));    
            }
            
            // This child has only CustomFields, so "gapBetweenNotes" appears only when a custom
            // entry was put into it.
            if (this.GapBetweenNotes.IsDirty(highcharts))
            {
                this.h.Add("gapBetweenNotes", this.GapBetweenNotes.ToHashtable(highcharts));    
            }
            
            // Highpass reports entries when either of its children or its own CustomFields does.
            // The result is nested two levels deep, e.g. {"highpass": {"frequency": {...}}}.
            if (this.Highpass.IsDirty(highcharts))
            {
                this.h.Add("highpass", this.Highpass.ToHashtable(highcharts));    
            }
            
            // Built the same way as highpass, from its own pair of children.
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
            
            // Pitch is the only nested object here with plain settings of its own. Changing its
            // MapTo from "y", for example, yields {"pitch": {"mapTo": ...}}.
            if (this.Pitch.IsDirty(highcharts))
            {
                // Add is used because nothing earlier in this build writes "pitch".
                this.h.Add("pitch", this.Pitch.ToHashtable(highcharts));    
            }
            
            // Pitch, PitchString and PitchNumber all write the key "pitch"; a later form replaces
            // an earlier one.
            if (this.PitchString != this.PitchString_DefaultValue) {
                // Indexer assignment replaces an existing "pitch" entry where Add would throw. The
                // default is the four-letter text "null", not a null reference, so assigning
                // PitchString = null passes the test and stores a null value under "pitch".
                this.h["pitch"] = this.PitchString;
            }
            
            // A double? compared with null counts any set value as changed, 0 included. With
            // Pitch.MapTo changed, PitchString = "abc" and PitchNumber = 0, "pitch" ends up as 0.
            if (this.PitchNumber != this.PitchNumber_DefaultValue) {
                this.h["pitch"] = this.PitchNumber;
            }

            // Another CustomFields-only child; the key appears only when it holds custom entries.
            if (this.PlayDelay.IsDirty(highcharts))
            {
                this.h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts));    
            }
            
            // Time and TimeNumber share the key "time", as the pitch variants do. If both are set,
            // TimeNumber replaces Time.
            if (this.Time != this.Time_DefaultValue) {
                // Add cannot collide here, because no earlier step writes "time". The comparison
                // is by text, so setting Time to exactly "'x'" counts as unchanged and is left
                // out.
                this.h.Add("time", this.Time);
            }
            
            if (this.TimeNumber != this.TimeNumber_DefaultValue) {
                // With Time changed and TimeNumber = 2, "time" ends up as 2; with only TimeNumber
                // set, this line creates the key.
                this.h["time"] = this.TimeNumber;
            }

            // Tremolo carries depth and speed children and is nested only when one of them, or its
            // own CustomFields, has entries.
            if (this.Tremolo.IsDirty(highcharts))
            {
                this.h.Add("tremolo", this.Tremolo.ToHashtable(highcharts));    
            }
            
            // CustomFields-only child, nested under "volume" only when it has custom entries.
            if (this.Volume.IsDirty(highcharts))
            {
                this.h.Add("volume", this.Volume.ToHashtable(highcharts));    
            }
            
            // Runs after every named setting, so the check below gives those settings priority. A
            // custom "pan" entry is dropped when Pan already wrote "pan", and kept when it did
            // not.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys) {
                    // Hashtable.Add throws on a key that is already present; skipping the key
                    // avoids that and keeps the value written by the setting.
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            
            // May be an empty table when nothing differs from its default and CustomFields is
            // empty; callers test Count.
            return this.h;
        }
    
        /// <summary>
        /// Never builds the table itself. On a fresh object, or one whose build found nothing, it
        /// returns an empty string rather than "{}".
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0) 
            {
                // Nested child tables are stored as Hashtable values, so the whole subtree is
                // serialized as nested JSON objects in one call.
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
    
            return "";
        }
    
        /// <summary>
        /// Builds and caches the table as a side effect, so calling this before ToJSON is enough
        /// for ToJSON to produce output.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    
        /// <summary>
        /// Each property and its _DefaultValue start as the same instance or value. Strings and
        /// nullable numbers are later compared with these defaults by value, while nested objects
        /// decide through their own IsDirty.
        /// </summary>
        public PolygonSeriesSonificationDefaultSpeechOptionsMapping()
        {
            this.Frequency = this.Frequency_DefaultValue = new PolygonSeriesSonificationDefaultSpeechOptionsMappingFrequency();
            this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new PolygonSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes();
            this.Highpass = this.Highpass_DefaultValue = new PolygonSeriesSonificationDefaultSpeechOptionsMappingHighpass();
            this.Lowpass = this.Lowpass_DefaultValue = new PolygonSeriesSonificationDefaultSpeechOptionsMappingLowpass();
            this.NoteDuration = this.NoteDuration_DefaultValue = new PolygonSeriesSonificationDefaultSpeechOptionsMappingNoteDuration();
            this.Pan = this.Pan_DefaultValue = new PolygonSeriesSonificationDefaultSpeechOptionsMappingPan();
            this.Pitch = this.Pitch_DefaultValue = new PolygonSeriesSonificationDefaultSpeechOptionsMappingPitch();
            // Text "null", compared by value in ToHashtable; any other string, or a null
            // reference, is written under "pitch".
            this.PitchString = this.PitchString_DefaultValue = "null";
            this.PitchNumber = this.PitchNumber_DefaultValue = null;
            this.PlayDelay = this.PlayDelay_DefaultValue = new PolygonSeriesSonificationDefaultSpeechOptionsMappingPlayDelay();
            // The default time value is this exact text, quote marks included; only a different
            // string is written.
            this.Time = this.Time_DefaultValue = "'x'";
            this.TimeNumber = this.TimeNumber_DefaultValue = null;
            this.Tremolo = this.Tremolo_DefaultValue = new PolygonSeriesSonificationDefaultSpeechOptionsMappingTremolo();
            this.Volume = this.Volume_DefaultValue = new PolygonSeriesSonificationDefaultSpeechOptionsMappingVolume();
            // Starts empty rather than null because ToHashtable reads its Count on every build.
            this.CustomFields = new Hashtable();
        }
        
        /// <summary>
        ///  Parameters related to the frequency of the notes in the sonification. Typically
        ///  used to map data onto the pitch in a series.
        /// </summary>
        /// <value>Object</value>
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingFrequency Frequency { get; set; }
        /// <summary>
        /// Set to the same instance as Frequency in the constructor.
        /// </summary>
        private PolygonSeriesSonificationDefaultSpeechOptionsMappingFrequency Frequency_DefaultValue { get; set; }
        /// <summary>
        ///  The minimum gap between two notes in a sonification. For example, a gap of 1
        ///  means that two notes would not be closer than 1 point (x value) apart. This is
        ///  useful for controlling note density and preventing audio overload in sonifications
        ///  with very close individual data points. Value in milliseconds.
        /// </summary>
        /// <value>Object</value>
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private PolygonSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
        /// <summary>
        /// Group holding frequency and resonance children, written under "highpass".
        /// </summary>
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingHighpass Highpass { get; set; }
        private PolygonSeriesSonificationDefaultSpeechOptionsMappingHighpass Highpass_DefaultValue { get; set; }
        /// <summary>
        /// Same shape as Highpass, written under "lowpass".
        /// </summary>
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingLowpass Lowpass { get; set; }
        private PolygonSeriesSonificationDefaultSpeechOptionsMappingLowpass Lowpass_DefaultValue { get; set; }
        /// <summary>
        /// CustomFields-only child, written under "noteDuration".
        /// </summary>
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration { get; set; }
        private PolygonSeriesSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }
        /// <summary>
        /// CustomFields-only child, written under "pan".
        /// </summary>
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingPan Pan { get; set; }
        private PolygonSeriesSonificationDefaultSpeechOptionsMappingPan Pan_DefaultValue { get; set; }
        /// <summary>
        /// Object form of pitch; PitchString or PitchNumber, when set, replace its table under the
        /// same key.
        /// </summary>
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingPitch Pitch { get; set; }
        private PolygonSeriesSonificationDefaultSpeechOptionsMappingPitch Pitch_DefaultValue { get; set; }
        /// <summary>
        /// Text form of pitch. It wins over the Pitch object but loses to PitchNumber when both are
        /// set.
        /// </summary>
        public string PitchString { get; set; }
        /// <summary>
        /// Baseline "null"; a PitchString equal to it is left out of the output.
        /// </summary>
        private string PitchString_DefaultValue { get; set; }
        /// <summary>
        /// Numeric form of pitch and the last writer of "pitch"; null means not set.
        /// </summary>
        public double? PitchNumber { get; set; }
        /// <summary>
        /// Baseline null, so any assigned number differs from it.
        /// </summary>
        private double? PitchNumber_DefaultValue { get; set; }
        /// <summary>
        /// CustomFields-only child, written under "playDelay".
        /// </summary>
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay { get; set; }
        private PolygonSeriesSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }
        /// <summary>
        /// Text form of time, written with Add; TimeNumber replaces it when both are set.
        /// </summary>
        public string Time { get; set; }
        /// <summary>
        /// Baseline "'x'"; a Time equal to it is omitted.
        /// </summary>
        private string Time_DefaultValue { get; set; }
        /// <summary>
        /// Numeric form of time; when non-null it overwrites "time".
        /// </summary>
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }
        /// <summary>
        /// Group holding depth and speed children, written under "tremolo".
        /// </summary>
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingTremolo Tremolo { get; set; }
        private PolygonSeriesSonificationDefaultSpeechOptionsMappingTremolo Tremolo_DefaultValue { get; set; }
        /// <summary>
        /// CustomFields-only child, written under "volume".
        /// </summary>
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingVolume Volume { get; set; }
        private PolygonSeriesSonificationDefaultSpeechOptionsMappingVolume Volume_DefaultValue { get; set; }
        /// <summary>
        /// Extra key/value pairs added as they are after the named settings; a key that a setting
        /// already wrote is skipped.
        /// </summary>
        public Hashtable CustomFields { get; set; }
    }

    /// <summary>
    /// Has no settings of its own: its table contains exactly its CustomFields entries, so the
    /// parent writes "frequency" only when at least one custom entry exists.
    /// </summary>
    public class PolygonSeriesSonificationDefaultSpeechOptionsMappingFrequency : BaseObject
    {
        /// <summary>
        /// Cached output; it stays empty until CustomFields has an entry at build time.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Return hashtable if it has already been built.
            if (this.h.Count > 0) 
            {
                return this.h;
            }
    
            // h is empty whenever execution gets this far, and Hashtable keys are unique, so every
            // custom entry is copied on this path.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            
            return this.h;
        }
    
        /// <summary>
        /// Returns "" until ToHashtable or IsDirty has copied custom entries into h.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0) 
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
    
            return "";
        }
    
        /// <summary>
        /// Becomes true once any custom entry has been copied. Clearing CustomFields afterwards
        /// does not make it false again, because the cached table remains.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    
        /// <summary>
        /// Only CustomFields needs creating, since ToHashtable reads its Count.
        /// </summary>
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingFrequency()
        {
            this.CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// The only source of output for this class; each key becomes a property of the nested JSON
        /// object.
        /// </summary>
        public Hashtable CustomFields { get; set; }
    }

    /// <summary>
    /// Same shape as the frequency leaf; the parent nests its CustomFields under "gapBetweenNotes".
    /// </summary>
    public class PolygonSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Return hashtable if it has already been built.
            if (this.h.Count > 0) 
            {
                return this.h;
            }
    
            // Copies all custom entries on the first build that finds any.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            
            return this.h;
        }
    
        /// <summary>
        /// Serializes only the cached table, so it is empty until a build has run.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0) 
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
    
            return "";
        }
    
        /// <summary>
        /// The parent calls this before nesting, which also fills the cache used by the parent's
        /// following ToHashtable call.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    
        /// <summary>
        /// Starts with an empty CustomFields, so a new instance reports no entries.
        /// </summary>
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes()
        {
            this.CustomFields = new Hashtable();
        }
        
        public Hashtable CustomFields { get; set; }
    }

    /// <summary>
    /// Groups two leaf children, frequency and resonance. Its table holds a child's key only when
    /// that child has custom entries, followed by its own CustomFields.
    /// </summary>
    public class PolygonSeriesSonificationDefaultSpeechOptionsMappingHighpass : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        /// <summary>
        /// Follows the same cache rule as the other builders: a non-empty table is returned
        /// unchanged on later calls.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Return hashtable if it has already been built.
            if (this.h.Count > 0) 
            {
                return this.h;
            }
    
            // Children are checked in the order frequency, then resonance, then custom fields. A
            // custom "frequency" entry here is skipped when the child already wrote that key.
            if (this.Frequency.IsDirty(highcharts))
            {
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));    
            }
            
            if (this.Resonance.IsDirty(highcharts))
            {
                this.h.Add("resonance", this.Resonance.ToHashtable(highcharts));    
            }
            
            // Custom entries are merged only after both child keys have been tried.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            
            return this.h;
        }
    
        /// <summary>
        /// Output includes the children's tables, since they are stored inside h by reference.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0) 
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
    
            return "";
        }
    
        /// <summary>
        /// True when either child or this object's own CustomFields produced an entry at build
        /// time.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    
        /// <summary>
        /// Creates both children here. ToHashtable calls IsDirty on them directly and relies on
        /// them being set.
        /// </summary>
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingHighpass()
        {
            this.Frequency = this.Frequency_DefaultValue = new PolygonSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new PolygonSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance();
            this.CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// Leaf child nested under "frequency" inside the highpass table.
        /// </summary>
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency Frequency { get; set; }
        private PolygonSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; }
        /// <summary>
        /// Leaf child nested under "resonance" inside the highpass table.
        /// </summary>
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance Resonance { get; set; }
        private PolygonSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
    }

    /// <summary>
    /// Leaf under the highpass group; its table is just its CustomFields.
    /// </summary>
    public class PolygonSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Return hashtable if it has already been built.
            if (this.h.Count > 0) 
            {
                return this.h;
            }
    
            // Every custom entry is copied, since h is empty on this path.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            
            return this.h;
        }
    
        /// <summary>
        /// Empty string until the table has been built with at least one entry.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0) 
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
    
            return "";
        }
    
        /// <summary>
        /// Also what makes the highpass group include the "frequency" key.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency()
        {
            this.CustomFields = new Hashtable();
        }
        
        public Hashtable CustomFields { get; set; }
    }

    /// <summary>
    /// Leaf under the highpass group; its table is just its CustomFields, nested under "resonance".
    /// </summary>
    public class PolygonSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Return hashtable if it has already been built.
            if (this.h.Count > 0) 
            {
                return this.h;
            }
    
            // No named settings exist, so nothing here can shadow a custom key.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            
            return this.h;
        }
    
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0) 
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
    
            return "";
        }
    
        /// <summary>
        /// Result decides whether the highpass table gets a "resonance" key.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance()
        {
            this.CustomFields = new Hashtable();
        }
        
        public Hashtable CustomFields { get; set; }
    }

    /// <summary>
    /// Same structure as the highpass group, nested by the parent under "lowpass", with its own
    /// child instances created in its constructor.
    /// </summary>
    public class PolygonSeriesSonificationDefaultSpeechOptionsMappingLowpass : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Return hashtable if it has already been built.
            if (this.h.Count > 0) 
            {
                return this.h;
            }
    
            // Frequency comes first, resonance second, and custom fields last, so a custom key
            // matching a child key is skipped when that child wrote it.
            if (this.Frequency.IsDirty(highcharts))
            {
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));    
            }
            
            if (this.Resonance.IsDirty(highcharts))
            {
                this.h.Add("resonance", this.Resonance.ToHashtable(highcharts));    
            }
            
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            
            return this.h;
        }
    
        /// <summary>
        /// Serializes the cached table including any child tables it references.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0) 
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
    
            return "";
        }
    
        /// <summary>
        /// Building here caches the table, so the parent's next ToHashtable call reuses it.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    
        /// <summary>
        /// Creates its own children, separate from those of the highpass group.
        /// </summary>
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingLowpass()
        {
            this.Frequency = this.Frequency_DefaultValue = new PolygonSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new PolygonSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance();
            this.CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// Leaf child nested under "frequency" in the lowpass table.
        /// </summary>
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency Frequency { get; set; }
        private PolygonSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        /// <summary>
        /// Leaf child nested under "resonance" in the lowpass table.
        /// </summary>
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance Resonance { get; set; }
        private PolygonSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
    }

    /// <summary>
    /// Leaf under the lowpass group; output is only its CustomFields.
    /// </summary>
    public class PolygonSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Return hashtable if it has already been built.
            if (this.h.Count > 0) 
            {
                return this.h;
            }
    
            // All custom entries are copied on the first build that finds any.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            
            return this.h;
        }
    
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0) 
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
    
            return "";
        }
    
        /// <summary>
        /// True once a build has copied at least one custom entry.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency()
        {
            this.CustomFields = new Hashtable();
        }
        
        public Hashtable CustomFields { get; set; }
    }

    /// <summary>
    /// Leaf under the lowpass group; output is only its CustomFields, nested under "resonance".
    /// </summary>
    public class PolygonSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Return hashtable if it has already been built.
            if (this.h.Count > 0) 
            {
                return this.h;
            }
    
            // Copies every custom entry, because h is still empty here.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            
            return this.h;
        }
    
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0) 
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
    
            return "";
        }
    
        /// <summary>
        /// Controls whether the lowpass table includes "resonance".
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance()
        {
            this.CustomFields = new Hashtable();
        }
        
        public Hashtable CustomFields { get; set; }
    }

    /// <summary>
    /// CustomFields-only leaf nested by the parent under "noteDuration".
    /// </summary>
    public class PolygonSeriesSonificationDefaultSpeechOptionsMappingNoteDuration : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Return hashtable if it has already been built.
            if (this.h.Count > 0) 
            {
                return this.h;
            }
    
            // With no named settings, every custom entry lands in the table.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            
            return this.h;
        }
    
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0) 
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
    
            return "";
        }
    
        /// <summary>
        /// True exactly when the cached table has entries.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingNoteDuration()
        {
            this.CustomFields = new Hashtable();
        }
        
        public Hashtable CustomFields { get; set; }
    }

    /// <summary>
    /// CustomFields-only leaf nested by the parent under "pan".
    /// </summary>
    public class PolygonSeriesSonificationDefaultSpeechOptionsMappingPan : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Return hashtable if it has already been built.
            if (this.h.Count > 0) 
            {
                return this.h;
            }
    
            // Every custom entry is copied on the first build that finds any.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            
            return this.h;
        }
    
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0) 
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
    
            return "";
        }
    
        /// <summary>
        /// The parent writes "pan" only when this returns true.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingPan()
        {
            this.CustomFields = new Hashtable();
        }
        
        public Hashtable CustomFields { get; set; }
    }

    /// <summary>
    /// Object form of the pitch mapping, with five plain settings compared against constructor
    /// defaults and then CustomFields.
    /// </summary>
    public class PolygonSeriesSonificationDefaultSpeechOptionsMappingPitch : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        /// <summary>
        /// Writes each setting that differs from its default under its option name, in a fixed
        /// order, and then merges custom entries that do not clash with those names.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Return hashtable if it has already been built.
            if (this.h.Count > 0) 
            {
                return this.h;
            }
    
            // String != compares text, so setting MapTo back to "y" counts as unchanged and it is
            // omitted.
            if (this.MapTo != this.MapTo_DefaultValue) {
                this.h.Add("mapTo", this.MapTo);
            }
            
            // Max and Min are kept as text and written only when they differ from "c6" and "c2"
            // respectively; setting Max = "c6" explicitly leaves it out.
            if (this.Max != this.Max_DefaultValue) {
                this.h.Add("max", this.Max);
            }
            
            if (this.Min != this.Min_DefaultValue) {
                this.h.Add("min", this.Min);
            }
            
            // List != compares references, not contents. Any different list object assigned to
            // Scale is written, even an empty one. Items added to the default list itself leave it
            // the same object, so it is not written.
            if (this.Scale != this.Scale_DefaultValue) {
                this.h.Add("scale", this.Scale);
            }
            
            // Written only when Within differs from the text "yAxis".
            if (this.Within != this.Within_DefaultValue) {
                this.h.Add("within", this.Within);
            }
            
            // Custom entries come last; a custom "max" is skipped when Max was already written.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            
            return this.h;
        }
    
        /// <summary>
        /// Serializes the cached table only; an unchanged Pitch yields an empty string.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0) 
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
    
            return "";
        }
    
        /// <summary>
        /// Decides whether the parent writes the object form under "pitch".
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    
        /// <summary>
        /// Fixes the defaults that ToHashtable compares against; Scale gets a fresh empty list that
        /// also serves as its default.
        /// </summary>
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingPitch()
        {
            this.MapTo = this.MapTo_DefaultValue = "y";
            this.Max = this.Max_DefaultValue = "c6";
            this.Min = this.Min_DefaultValue = "c2";
            this.Scale = this.Scale_DefaultValue = new List<double>();
            this.Within = this.Within_DefaultValue = "yAxis";
            this.CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// Written under "mapTo"; the default is "y".
        /// </summary>
        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }
        /// <summary>
        /// Written under "max" when it is not "c6".
        /// </summary>
        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }
        /// <summary>
        /// Written under "min" when it is not "c2".
        /// </summary>
        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }
        /// <summary>
        /// Compared with its default by reference, so assign a new list to have it written.
        /// </summary>
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }
        /// <summary>
        /// Written under "within" when it is not "yAxis".
        /// </summary>
        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }
        /// <summary>
        /// Extra pitch options merged after the five named ones.
        /// </summary>
        public Hashtable CustomFields { get; set; }
    }

    /// <summary>
    /// CustomFields-only leaf nested by the parent under "playDelay".
    /// </summary>
    public class PolygonSeriesSonificationDefaultSpeechOptionsMappingPlayDelay : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Return hashtable if it has already been built.
            if (this.h.Count > 0) 
            {
                return this.h;
            }
    
            // Copies all custom entries, since no named settings exist to clash with them.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            
            return this.h;
        }
    
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0) 
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
    
            return "";
        }
    
        /// <summary>
        /// True once custom entries have been cached.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingPlayDelay()
        {
            this.CustomFields = new Hashtable();
        }
        
        public Hashtable CustomFields { get; set; }
    }

    /// <summary>
    /// Groups depth and speed leaves. Its table holds a child's key only when that child has custom
    /// entries, followed by its own CustomFields.
    /// </summary>
    public class PolygonSeriesSonificationDefaultSpeechOptionsMappingTremolo : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Return hashtable if it has already been built.
            if (this.h.Count > 0) 
            {
                return this.h;
            }
    
            // Depth comes before speed; both go through IsDirty first, which builds their cached
            // tables.
            if (this.Depth.IsDirty(highcharts))
            {
                this.h.Add("depth", this.Depth.ToHashtable(highcharts));    
            }
            
            if (this.Speed.IsDirty(highcharts))
            {
                this.h.Add("speed", this.Speed.ToHashtable(highcharts));    
            }
            
            // A custom "depth" or "speed" entry is skipped when that child already wrote the key.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            
            return this.h;
        }
    
        /// <summary>
        /// Serializes the cached table, child tables included.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0) 
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
    
            return "";
        }
    
        /// <summary>
        /// The parent writes "tremolo" only when this is true.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    
        /// <summary>
        /// Creates both children; ToHashtable relies on them being set.
        /// </summary>
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingTremolo()
        {
            this.Depth = this.Depth_DefaultValue = new PolygonSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth();
            this.Speed = this.Speed_DefaultValue = new PolygonSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed();
            this.CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// Leaf child nested under "depth" in the tremolo table.
        /// </summary>
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth { get; set; }
        private PolygonSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }
        /// <summary>
        /// Leaf child nested under "speed" in the tremolo table.
        /// </summary>
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed { get; set; }
        private PolygonSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
    }

    /// <summary>
    /// Leaf under tremolo; its table is just its CustomFields.
    /// </summary>
    public class PolygonSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Return hashtable if it has already been built.
            if (this.h.Count > 0) 
            {
                return this.h;
            }
    
            // Every custom entry is copied, because h is empty on this path.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            
            return this.h;
        }
    
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0) 
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
    
            return "";
        }
    
        /// <summary>
        /// Decides whether tremolo includes "depth".
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth()
        {
            this.CustomFields = new Hashtable();
        }
        
        public Hashtable CustomFields { get; set; }
    }

    /// <summary>
    /// Leaf under tremolo; its table is just its CustomFields, nested under "speed".
    /// </summary>
    public class PolygonSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Return hashtable if it has already been built.
            if (this.h.Count > 0) 
            {
                return this.h;
            }
    
            // No named settings exist here, so all custom keys are kept.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            
            return this.h;
        }
    
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0) 
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
    
            return "";
        }
    
        /// <summary>
        /// Decides whether tremolo includes "speed".
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed()
        {
            this.CustomFields = new Hashtable();
        }
        
        public Hashtable CustomFields { get; set; }
    }

    /// <summary>
    /// CustomFields-only leaf nested by the parent under "volume".
    /// </summary>
    public class PolygonSeriesSonificationDefaultSpeechOptionsMappingVolume : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Return hashtable if it has already been built.
            if (this.h.Count > 0) 
            {
                return this.h;
            }
    
            // All custom entries are copied on the first build that finds any.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            
            return this.h;
        }
    
        /// <summary>
        /// Empty string until a build has cached at least one entry.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0) 
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
    
            return "";
        }
    
        /// <summary>
        /// Building here caches the table, so the parent's following ToHashtable call reuses the
        /// same instance.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    
        /// <summary>
        /// Starts with no custom entries, so a new instance adds no "volume" key.
        /// </summary>
        public PolygonSeriesSonificationDefaultSpeechOptionsMappingVolume()
        {
            this.CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// Only source of this leaf's output; keys become properties of the "volume" object.
        /// </summary>
        public Hashtable CustomFields { get; set; }
    }
}
