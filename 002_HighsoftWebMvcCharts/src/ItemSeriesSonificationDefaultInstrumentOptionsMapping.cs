using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Specifies the instrument setting to a certain point feature. Depending on the option, it can either be a fixed value or be mapped to a chosen property.
    /// </summary>
    public class ItemSeriesSonificationDefaultInstrumentOptionsMapping : BaseObject
    {
        /// <summary>
        /// Cache of the serialised settings, filled on the first call to ToHashtable that finds
        /// anything to emit. While it stays empty, every call rebuilds it, so property changes
        /// still count. Once it holds entries, later property changes are ignored.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Creates a new ItemSeriesSonificationDefaultInstrumentOptionsMapping object
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMapping()
        {
            // Each child starts as the same instance as its default. Dirtiness of a child is
            // judged by its own IsDirty, not by comparing it with this default.
            Frequency = Frequency_DefaultValue = new ItemSeriesSonificationDefaultInstrumentOptionsMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new ItemSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new ItemSeriesSonificationDefaultInstrumentOptionsMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new ItemSeriesSonificationDefaultInstrumentOptionsMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new ItemSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration();
            Pan = Pan_DefaultValue = new ItemSeriesSonificationDefaultInstrumentOptionsMappingPan();
            Pitch = Pitch_DefaultValue = new ItemSeriesSonificationDefaultInstrumentOptionsMappingPitch();
            // Holds the literal four-character text "null", not a null reference. Only a different
            // string is emitted, and a null reference counts as different.
            PitchString = PitchString_DefaultValue = "null";
            // With a default of null, any assigned number is emitted, including 0.
            PitchNumber = PitchNumber_DefaultValue = null;
            PlayDelay = PlayDelay_DefaultValue = new ItemSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay();
            // The default is the quoted text 'x', not the letter x alone. Setting Time to plain x
            // differs from it and is emitted.
            Time = Time_DefaultValue = "'x'";
            // As with PitchNumber, any assigned value, including 0, is emitted because the default
            // is null.
            TimeNumber = TimeNumber_DefaultValue = null;
            Tremolo = Tremolo_DefaultValue = new ItemSeriesSonificationDefaultInstrumentOptionsMappingTremolo();
            Volume = Volume_DefaultValue = new ItemSeriesSonificationDefaultInstrumentOptionsMappingVolume();
            // Starts empty, so by default only changed properties reach the output.
            CustomFields = new Hashtable();
        }

        /// <summary>
        ///  
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency { get; set; }
        private ItemSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency_DefaultValue { get; set; }


        /// <summary>
        ///  
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private ItemSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }


        /// <summary>
        ///  
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass { get; set; }
        private ItemSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass_DefaultValue { get; set; }


        /// <summary>
        ///  
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass { get; set; }
        private ItemSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass_DefaultValue { get; set; }


        /// <summary>
        ///  
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration { get; set; }
        private ItemSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }


        /// <summary>
        ///  
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingPan Pan { get; set; }
        private ItemSeriesSonificationDefaultInstrumentOptionsMappingPan Pan_DefaultValue { get; set; }


        /// <summary>
        /// <p>Normally, the pitch range is mapped to a fixed frequency spectrum, 200 to 2000Hz, where the lower limit is when the data value is at its minimum, and the upper limit is when the value is at its maximum. By using an arbitrary scale, we can control the host of the range. For example in a stock chart we may want to show the deviation from the start.</p>
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch { get; set; }
        private ItemSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch_DefaultValue { get; set; }


        /// <summary>
        /// <p>Normally, the pitch range is mapped to a fixed frequency spectrum, 200 to 2000Hz, where the lower limit is when the data value is at its minimum, and the upper limit is when the value is at its maximum. By using an arbitrary scale, we can control the host of the range. For example in a stock chart we may want to show the deviation from the start.</p>
        /// </summary>
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }


        /// <summary>
        /// <p>Normally, the pitch range is mapped to a fixed frequency spectrum, 200 to 2000Hz, where the lower limit is when the data value is at its minimum, and the upper limit is when the value is at its maximum. By using an arbitrary scale, we can control the host of the range. For example in a stock chart we may want to show the deviation from the start.</p>
        /// </summary>
        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }


        /// <summary>
        ///  
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay { get; set; }
        private ItemSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }


        /// <summary>
        /// <p>Normally, the tick interval is mapped to a fixed time spectrum. Limit is from 100ms to 1000ms.</p>
        /// </summary>
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }


        /// <summary>
        /// <p>Normally, the tick interval is mapped to a fixed time spectrum. Limit is from 100ms to 1000ms.</p>
        /// </summary>
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }


        /// <summary>
        ///  
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo { get; set; }
        private ItemSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo_DefaultValue { get; set; }


        /// <summary>
        ///  
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume { get; set; }
        private ItemSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume_DefaultValue { get; set; }

        /// <summary>
        /// May be used to add additional custom configurations that may not be available directly in this wrapper.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Builds the object for this mapping from non-default settings only. An empty table means
        /// nothing was changed, which makes the parent leave the key out. The same table instance
        /// is returned on every later call once it is non-empty.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cache is returned unchanged, so the Add calls below run at most once per
            // instance. Running them twice would throw on duplicate keys.
            if (h.Count > 0)
            {
                return h;
            }

            //Create hashtable and serialise child properties where appropriate
            if (Frequency.IsDirty(highcharts)) { h.Add("frequency", Frequency.ToHashtable(highcharts)); }
            if (GapBetweenNotes.IsDirty(highcharts)) { h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts)); }
            if (Highpass.IsDirty(highcharts)) { h.Add("highpass", Highpass.ToHashtable(highcharts)); }
            if (Lowpass.IsDirty(highcharts)) { h.Add("lowpass", Lowpass.ToHashtable(highcharts)); }
            if (NoteDuration.IsDirty(highcharts)) { h.Add("noteDuration", NoteDuration.ToHashtable(highcharts)); }
            if (Pan.IsDirty(highcharts)) { h.Add("pan", Pan.ToHashtable(highcharts)); }
            // "pitch" can come from three sources: Pitch, PitchString and PitchNumber. A later
            // one replaces an earlier one.
            if (Pitch.IsDirty(highcharts)) { h.Add("pitch", Pitch.ToHashtable(highcharts)); }
            // Compared with string equality against the literal default, so only another text
            // value is emitted.
            if (PitchString != PitchString_DefaultValue) { h["pitch"] = PitchString; }
            // Nullable comparison. null against null is equal, and any value against null is
            // unequal, so only an assigned number is emitted.
            if (PitchNumber != PitchNumber_DefaultValue) { h["pitch"] = PitchNumber; }
            if (PlayDelay.IsDirty(highcharts)) { h.Add("playDelay", PlayDelay.ToHashtable(highcharts)); }
            // Time and TimeNumber share the "time" key. TimeNumber replaces Time if both differ
            // from their defaults.
            if (Time != Time_DefaultValue) { h.Add("time", Time); }
            // Example: TimeNumber = 500 with Time left at its default gives "time": 500.
            if (TimeNumber != TimeNumber_DefaultValue) { h["time"] = TimeNumber; }
            if (Tremolo.IsDirty(highcharts)) { h.Add("tremolo", Tremolo.ToHashtable(highcharts)); }
            if (Volume.IsDirty(highcharts)) { h.Add("volume", Volume.ToHashtable(highcharts)); }

            //Append any custom fields that are not already set
            if (CustomFields.Count > 0)
            {
                // Custom keys never replace a named setting. A custom "pitch" is dropped when any
                // pitch form was already added. Key matching follows Hashtable key equality, so
                // "Pitch" and "pitch" are different keys.
                foreach (var i in CustomFields.Keys)
                {
                    // Without this check, Add would throw on a key already written above.
                    if (!h.ContainsKey(i))
                    {
                        h.Add(i, CustomFields[i]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Reads only the cache and does not build it. Called before ToHashtable, or when nothing
        /// differs from its defaults, it returns an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            //If no custom properties set, return empty string
            if (h.Count > 0)
            {
                //Otherwise construct JSON object using NewtonSoft
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// Reports whether anything would be emitted. As a side effect it fills the cache, so later
        /// property changes are not seen once this returns true.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Custom fields alone are enough to make this true.
            return ToHashtable(highcharts).Count > 0;
        }

    }

    /// <summary>
    ///  
    /// </summary>
    public class ItemSeriesSonificationDefaultInstrumentOptionsMappingFrequency : BaseObject
    {
        /// <summary>
        /// Filled only from CustomFields, because this type has no named settings.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Creates a new ItemSeriesSonificationDefaultInstrumentOptionsMappingFrequency object
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingFrequency()
        {
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// May be used to add additional custom configurations that may not be available directly in this wrapper.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Output consists solely of custom fields. An empty CustomFields leaves the table empty,
        /// and the parent then omits "frequency".
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty table is final. Custom fields added after that point are not emitted.
            if (h.Count > 0)
            {
                return h;
            }


            //Append any custom fields that are not already set
            if (CustomFields.Count > 0)
            {
                // The table is empty at this point, so the check never skips a key here. It only
                // keeps the same shape as the classes that do add named keys.
                foreach (var i in CustomFields.Keys)
                {
                    if (!h.ContainsKey(i))
                    {
                        h.Add(i, CustomFields[i]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Returns an empty string until ToHashtable has put something in the cache.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            //If no custom properties set, return empty string
            if (h.Count > 0)
            {
                //Otherwise construct JSON object using NewtonSoft
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// True only when CustomFields holds at least one entry. Calling this also fixes the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    }


    /// <summary>
    ///  
    /// </summary>
    public class ItemSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes : BaseObject
    {
        /// <summary>
        /// Filled only from CustomFields. It becomes fixed once it holds an entry.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Creates a new ItemSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes object
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes()
        {
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// May be used to add additional custom configurations that may not be available directly in this wrapper.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Emits custom fields only. When CustomFields is empty the parent omits "gapBetweenNotes".
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }


            //Append any custom fields that are not already set
            if (CustomFields.Count > 0)
            {
                foreach (var i in CustomFields.Keys)
                {
                    if (!h.ContainsKey(i))
                    {
                        h.Add(i, CustomFields[i]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Empty string until ToHashtable has filled the cache.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            //If no custom properties set, return empty string
            if (h.Count > 0)
            {
                //Otherwise construct JSON object using NewtonSoft
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// Dirty exactly when CustomFields is non-empty. Calling this fixes the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    }


    /// <summary>
    ///  
    /// </summary>
    public class ItemSeriesSonificationDefaultInstrumentOptionsMappingHighpass : BaseObject
    {
        /// <summary>
        /// Cache of the filter settings. It becomes fixed once it holds an entry.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Creates a new ItemSeriesSonificationDefaultInstrumentOptionsMappingHighpass object
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingHighpass()
        {
            // The defaults share their instances with the live properties. Replacing Frequency or
            // Resonance with a new, unchanged object still emits nothing, because only the child's
            // IsDirty is checked.
            Frequency = Frequency_DefaultValue = new ItemSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency();
            Resonance = Resonance_DefaultValue = new ItemSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance();
            CustomFields = new Hashtable();
        }

        /// <summary>
        ///  
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency { get; set; }
        private ItemSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; }


        /// <summary>
        ///  
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance { get; set; }
        private ItemSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; }

        /// <summary>
        /// May be used to add additional custom configurations that may not be available directly in this wrapper.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Emits "frequency" and "resonance" only when their children have content, followed by any
        /// custom fields that use other keys.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            //Create hashtable and serialise child properties where appropriate
            if (Frequency.IsDirty(highcharts)) { h.Add("frequency", Frequency.ToHashtable(highcharts)); }
            if (Resonance.IsDirty(highcharts)) { h.Add("resonance", Resonance.ToHashtable(highcharts)); }

            //Append any custom fields that are not already set
            if (CustomFields.Count > 0)
            {
                foreach (var i in CustomFields.Keys)
                {
                    if (!h.ContainsKey(i))
                    {
                        h.Add(i, CustomFields[i]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Empty string until ToHashtable has filled the cache.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            //If no custom properties set, return empty string
            if (h.Count > 0)
            {
                //Otherwise construct JSON object using NewtonSoft
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// Calling this fills the cache of this object and of its dirty children.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    }

    /// <summary>
    ///  
    /// </summary>
    public class ItemSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency : BaseObject
    {
        /// <summary>
        /// Filled only from CustomFields.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Creates a new ItemSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency object
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency()
        {
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// May be used to add additional custom configurations that may not be available directly in this wrapper.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Output consists solely of custom fields. An empty CustomFields means the highpass parent
        /// omits "frequency".
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }


            //Append any custom fields that are not already set
            if (CustomFields.Count > 0)
            {
                foreach (var i in CustomFields.Keys)
                {
                    if (!h.ContainsKey(i))
                    {
                        h.Add(i, CustomFields[i]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Empty string until ToHashtable has filled the cache.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            //If no custom properties set, return empty string
            if (h.Count > 0)
            {
                //Otherwise construct JSON object using NewtonSoft
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// True exactly when CustomFields is non-empty. Calling this also fixes the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    }


    /// <summary>
    ///  
    /// </summary>
    public class ItemSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance : BaseObject
    {
        /// <summary>
        /// Filled only from CustomFields.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Creates a new ItemSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance object
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance()
        {
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// May be used to add additional custom configurations that may not be available directly in this wrapper.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Output consists solely of custom fields. An empty CustomFields means the highpass parent
        /// omits "resonance".
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }


            //Append any custom fields that are not already set
            if (CustomFields.Count > 0)
            {
                foreach (var i in CustomFields.Keys)
                {
                    if (!h.ContainsKey(i))
                    {
                        h.Add(i, CustomFields[i]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Empty string until ToHashtable has filled the cache.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            //If no custom properties set, return empty string
            if (h.Count > 0)
            {
                //Otherwise construct JSON object using NewtonSoft
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// True exactly when CustomFields is non-empty. Calling this also fixes the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    }


    /// <summary>
    ///  
    /// </summary>
    public class ItemSeriesSonificationDefaultInstrumentOptionsMappingLowpass : BaseObject
    {
        /// <summary>
        /// Cache of the filter settings. It becomes fixed once it holds an entry.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Creates a new ItemSeriesSonificationDefaultInstrumentOptionsMappingLowpass object
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingLowpass()
        {
            // Each child shares its instance with its default. Dirtiness comes from the child's
            // IsDirty alone.
            Frequency = Frequency_DefaultValue = new ItemSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency();
            Resonance = Resonance_DefaultValue = new ItemSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance();
            CustomFields = new Hashtable();
        }

        /// <summary>
        ///  
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency { get; set; }
        private ItemSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }


        /// <summary>
        ///  
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance { get; set; }
        private ItemSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }

        /// <summary>
        /// May be used to add additional custom configurations that may not be available directly in this wrapper.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Emits "frequency" and "resonance" only when their children have content, followed by any
        /// custom fields that use other keys.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            //Create hashtable and serialise child properties where appropriate
            if (Frequency.IsDirty(highcharts)) { h.Add("frequency", Frequency.ToHashtable(highcharts)); }
            if (Resonance.IsDirty(highcharts)) { h.Add("resonance", Resonance.ToHashtable(highcharts)); }

            //Append any custom fields that are not already set
            if (CustomFields.Count > 0)
            {
                foreach (var i in CustomFields.Keys)
                {
                    if (!h.ContainsKey(i))
                    {
                        h.Add(i, CustomFields[i]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Empty string until ToHashtable has filled the cache.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            //If no custom properties set, return empty string
            if (h.Count > 0)
            {
                //Otherwise construct JSON object using NewtonSoft
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// Calling this fills the cache of this object and of its dirty children.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    }

    /// <summary>
    ///  
    /// </summary>
    public class ItemSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency : BaseObject
    {
        /// <summary>
        /// Filled only from CustomFields.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Creates a new ItemSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency object
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency()
        {
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// May be used to add additional custom configurations that may not be available directly in this wrapper.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Output consists solely of custom fields. An empty CustomFields means the lowpass parent
        /// omits "frequency".
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }


            //Append any custom fields that are not already set
            if (CustomFields.Count > 0)
            {
                foreach (var i in CustomFields.Keys)
                {
                    if (!h.ContainsKey(i))
                    {
                        h.Add(i, CustomFields[i]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            //If no custom properties set, return empty string
            if (h.Count > 0)
            {
                //Otherwise construct JSON object using NewtonSoft
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// True exactly when CustomFields is non-empty.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    }


    /// <summary>
    ///  
    /// </summary>
    public class ItemSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance : BaseObject
    {
        /// <summary>
        /// Filled only from CustomFields.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Creates a new ItemSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance object
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance()
        {
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// May be used to add additional custom configurations that may not be available directly in this wrapper.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Output consists solely of custom fields. An empty CustomFields means the lowpass parent
        /// omits "resonance".
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }


            //Append any custom fields that are not already set
            if (CustomFields.Count > 0)
            {
                foreach (var i in CustomFields.Keys)
                {
                    if (!h.ContainsKey(i))
                    {
                        h.Add(i, CustomFields[i]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            //If no custom properties set, return empty string
            if (h.Count > 0)
            {
                //Otherwise construct JSON object using NewtonSoft
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// True exactly when CustomFields is non-empty.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    }


    /// <summary>
    ///  
    /// </summary>
    public class ItemSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration : BaseObject
    {
        /// <summary>
        /// Filled only from CustomFields.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Creates a new ItemSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration object
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration()
        {
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// May be used to add additional custom configurations that may not be available directly in this wrapper.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Output consists solely of custom fields. An empty CustomFields means the mapping omits
        /// "noteDuration".
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }


            //Append any custom fields that are not already set
            if (CustomFields.Count > 0)
            {
                foreach (var i in CustomFields.Keys)
                {
                    if (!h.ContainsKey(i))
                    {
                        h.Add(i, CustomFields[i]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            //If no custom properties set, return empty string
            if (h.Count > 0)
            {
                //Otherwise construct JSON object using NewtonSoft
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// True exactly when CustomFields is non-empty. Calling this also fixes the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    }


    /// <summary>
    ///  
    /// </summary>
    public class ItemSeriesSonificationDefaultInstrumentOptionsMappingPan : BaseObject
    {
        /// <summary>
        /// Filled only from CustomFields.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Creates a new ItemSeriesSonificationDefaultInstrumentOptionsMappingPan object
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingPan()
        {
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// May be used to add additional custom configurations that may not be available directly in this wrapper.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Output consists solely of custom fields. An empty CustomFields means the mapping omits
        /// "pan".
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }


            //Append any custom fields that are not already set
            if (CustomFields.Count > 0)
            {
                foreach (var i in CustomFields.Keys)
                {
                    if (!h.ContainsKey(i))
                    {
                        h.Add(i, CustomFields[i]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            //If no custom properties set, return empty string
            if (h.Count > 0)
            {
                //Otherwise construct JSON object using NewtonSoft
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// True exactly when CustomFields is non-empty. Calling this also fixes the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    }


    /// <summary>
    /// <p>Normally, the pitch range is mapped to a fixed frequency spectrum, 200 to 2000Hz, where the lower limit is when the data value is at its minimum, and the upper limit is when the value is at its maximum. By using an arbitrary scale, we can control the host of the range. For example in a stock chart we may want to show the deviation from the start.</p>
    /// </summary>
    public class ItemSeriesSonificationDefaultInstrumentOptionsMappingPitch : BaseObject
    {
        /// <summary>
        /// Cache of the pitch settings. It becomes fixed once it holds an entry.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Creates a new ItemSeriesSonificationDefaultInstrumentOptionsMappingPitch object
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingPitch()
        {
            // These string defaults are compared by value in ToHashtable. Setting MapTo back to
            // "y" therefore emits nothing.
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            // This list is the same instance as Scale_DefaultValue. Adding numbers to it in place
            // leaves the two references equal, so the scale is not emitted. Only assigning a
            // different list emits "scale", even an empty one.
            Scale = Scale_DefaultValue = new List<double>();
            Within = Within_DefaultValue = "yAxis";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// <p>Defines what data value to map to the scale.</p>
        /// <p>As of v4.0, these have been renamed from xAxis and yAxis respectively. </p>
        /// </summary>
        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }


        /// <summary>
        /// <p>The upper limit of the frequency scale</p>
        /// <p>This can be either an absolute frequency in Hertz, or a musical note:[A, A#, B, C, C#, D, D#, E, F, F#, G, G#]+[0-8]. For example, A4 is the A above middle C with a frequency of 440 Hz. D#2 is the D sharp below middle C.</p>
        /// </summary>
        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }


        /// <summary>
        /// <p>The lower limit of the frequency scale.</p>
        /// <p>This can be either an absolute frequency in Hertz, or a musical note:[A, A#, B, C, C#, D, D#, E, F, F#, G, G#]+[0-8]. For example, A4 is the A above middle C with a frequency of 440 Hz. D#2 is the D sharp below middle C.</p>
        /// </summary>
        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }


        /// <summary>
        /// <p>An array on the form <code>[value1, frequency1, value2, frequency2...]</code>The values are scaled linearly between these points. Outside the scale, points are clipped to either the minFrequency or maxFrequency.</p>
        /// <p>As an example, we use this to make tritone alerts with a stock chart by mapping each Y point to a frequency. A F5 note (F major on the fifth octave) is half an octave, or a tritone away from C5, and would give off a dissonant feeling. We choose the normalData part of the data to be in the optimal consonant sound range: <code>normalData: [{y: 500, visual: true}, {y: -500, visual: false}]</code>Furthermore, we want all alerts below 900 to be played as a tone, so we map the pitch accordingly:<code>scale: [-900, c5, 900, c5]</code>When played 900 points above the starting point a warning alert will sound as F#: <code>scale: [-900, c5, 900, c5, 1800, f#5]</code>Finally, -1800 will sound the same as 900: <code>scale: [-900, c5, 900, c5, 1800, f#5, 2700, c5]</code>As long as the normalData remains between -900 and 900, it will sound constant. Make sure the scale is large enough to cover the full range of the data and all informational values attached to it.</p>
        /// </summary>
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }


        /// <summary>
        /// <p>In a stock chart, the volume axis might go from 0 to 100000 while the pointer cycle runs at 10 ticks per second. Therefore, it would be interesting to sonify the yAxis within a certain extreme, where octave 8 to 0 would denote the highest and lowest point in the currently visible yAxis range. When this extreme is met, the sonification, would either stop, pause or loop until the extreme is changed, based on this set option.</p>
        /// <p>As of v4.0, these have been renamed from xAxis and yAxis respectively. </p>
        /// </summary>
        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }

        /// <summary>
        /// May be used to add additional custom configurations that may not be available directly in this wrapper.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Emits only the settings that differ from their defaults, then custom fields under any
        /// other keys.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }


            // Comparisons on this and the next lines use string value equality. A null assigned to
            // one of these strings differs from its default and is emitted as a JSON null.
            if (MapTo != MapTo_DefaultValue) { h.Add("mapTo", MapTo); }
            if (Max != Max_DefaultValue) { h.Add("max", Max); }
            if (Min != Min_DefaultValue) { h.Add("min", Min); }
            // Reference comparison on List<double>. Example: after Scale = new List<double> {
            // -900, 900 }, the key is emitted; after Scale.Add(1) on the default list, it is not.
            if (Scale != Scale_DefaultValue) { h.Add("scale", Scale); }
            if (Within != Within_DefaultValue) { h.Add("within", Within); }

            //Append any custom fields that are not already set
            if (CustomFields.Count > 0)
            {
                foreach (var i in CustomFields.Keys)
                {
                    if (!h.ContainsKey(i))
                    {
                        h.Add(i, CustomFields[i]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Empty string until ToHashtable has filled the cache.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            //If no custom properties set, return empty string
            if (h.Count > 0)
            {
                //Otherwise construct JSON object using NewtonSoft
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// Calling this fills the cache, so later edits to MapTo, Max, Min, Scale or Within are not
        /// emitted.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    }


    /// <summary>
    ///  
    /// </summary>
    public class ItemSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay : BaseObject
    {
        /// <summary>
        /// Filled only from CustomFields.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Creates a new ItemSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay object
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay()
        {
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// May be used to add additional custom configurations that may not be available directly in this wrapper.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Output consists solely of custom fields. An empty CustomFields means the mapping omits
        /// "playDelay".
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }


            //Append any custom fields that are not already set
            if (CustomFields.Count > 0)
            {
                foreach (var i in CustomFields.Keys)
                {
                    if (!h.ContainsKey(i))
                    {
                        h.Add(i, CustomFields[i]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            //If no custom properties set, return empty string
            if (h.Count > 0)
            {
                //Otherwise construct JSON object using NewtonSoft
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// True exactly when CustomFields is non-empty. Calling this also fixes the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    }


    /// <summary>
    ///  
    /// </summary>
    public class ItemSeriesSonificationDefaultInstrumentOptionsMappingTremolo : BaseObject
    {
        /// <summary>
        /// Cache of the tremolo settings. It becomes fixed once it holds an entry.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Creates a new ItemSeriesSonificationDefaultInstrumentOptionsMappingTremolo object
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingTremolo()
        {
            // Depth and Speed share their instances with their defaults. Only their own IsDirty
            // decides whether they are emitted.
            Depth = Depth_DefaultValue = new ItemSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth();
            Speed = Speed_DefaultValue = new ItemSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed();
            CustomFields = new Hashtable();
        }

        /// <summary>
        ///  
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth { get; set; }
        private ItemSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }


        /// <summary>
        ///  
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed { get; set; }
        private ItemSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }

        /// <summary>
        /// May be used to add additional custom configurations that may not be available directly in this wrapper.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Emits "depth" and "speed" only when their children have content, followed by any custom
        /// fields that use other keys.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            //Create hashtable and serialise child properties where appropriate
            if (Depth.IsDirty(highcharts)) { h.Add("depth", Depth.ToHashtable(highcharts)); }
            if (Speed.IsDirty(highcharts)) { h.Add("speed", Speed.ToHashtable(highcharts)); }

            //Append any custom fields that are not already set
            if (CustomFields.Count > 0)
            {
                foreach (var i in CustomFields.Keys)
                {
                    if (!h.ContainsKey(i))
                    {
                        h.Add(i, CustomFields[i]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            //If no custom properties set, return empty string
            if (h.Count > 0)
            {
                //Otherwise construct JSON object using NewtonSoft
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// Calling this fills the cache of this object and of its dirty children.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    }

    /// <summary>
    ///  
    /// </summary>
    public class ItemSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth : BaseObject
    {
        /// <summary>
        /// Filled only from CustomFields.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Creates a new ItemSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth object
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth()
        {
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// May be used to add additional custom configurations that may not be available directly in this wrapper.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Output consists solely of custom fields. An empty CustomFields means the tremolo parent
        /// omits "depth".
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }


            //Append any custom fields that are not already set
            if (CustomFields.Count > 0)
            {
                foreach (var i in CustomFields.Keys)
                {
                    if (!h.ContainsKey(i))
                    {
                        h.Add(i, CustomFields[i]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            //If no custom properties set, return empty string
            if (h.Count > 0)
            {
                //Otherwise construct JSON object using NewtonSoft
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// True exactly when CustomFields is non-empty.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    }


    /// <summary>
    ///  
    /// </summary>
    public class ItemSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed : BaseObject
    {
        /// <summary>
        /// Filled only from CustomFields.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Creates a new ItemSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed object
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed()
        {
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// May be used to add additional custom configurations that may not be available directly in this wrapper.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Output consists solely of custom fields. An empty CustomFields means the tremolo parent
        /// omits "speed".
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }


            //Append any custom fields that are not already set
            if (CustomFields.Count > 0)
            {
                foreach (var i in CustomFields.Keys)
                {
                    if (!h.ContainsKey(i))
                    {
                        h.Add(i, CustomFields[i]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            //If no custom properties set, return empty string
            if (h.Count > 0)
            {
                //Otherwise construct JSON object using NewtonSoft
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// True exactly when CustomFields is non-empty.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    }


    /// <summary>
    ///  
    /// </summary>
    public class ItemSeriesSonificationDefaultInstrumentOptionsMappingVolume : BaseObject
    {
        /// <summary>
        /// Filled only from CustomFields.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Creates a new ItemSeriesSonificationDefaultInstrumentOptionsMappingVolume object
        /// </summary>
        public ItemSeriesSonificationDefaultInstrumentOptionsMappingVolume()
        {
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// May be used to add additional custom configurations that may not be available directly in this wrapper.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Output consists solely of custom fields. An empty CustomFields means the mapping omits
        /// "volume".
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }


            //Append any custom fields that are not already set
            if (CustomFields.Count > 0)
            {
                foreach (var i in CustomFields.Keys)
                {
                    if (!h.ContainsKey(i))
                    {
                        h.Add(i, CustomFields[i]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            //If no custom properties set, return empty string
            if (h.Count > 0)
            {
                //Otherwise construct JSON object using NewtonSoft
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// True exactly when CustomFields is non-empty. Calling this also fixes the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    }

}
