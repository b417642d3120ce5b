namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Map a data property to control the note duration. The mapping function goes from a data value to the duration of the note.
    /// </summary>
    public class PlotOptionsPictorialSonificationDefaultSpeechOptionsMappingNoteDuration : Highsoft.Web.Mvc.Charts.BaseObject 
    {
        
        /// <summary>
        /// Holds the built output and doubles as the cache. Its emptiness is the only signal of
        /// whether a build produced anything.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public PlotOptionsPictorialSonificationDefaultSpeechOptionsMappingNoteDuration()
        {
            // CustomFields starts as an empty table, so the Count check in ToHashtable does not
            // meet a null table unless a caller assigns null.
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        /// <summary>
        /// User specified field.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// This class has no typed options, so its output consists only of custom fields. With none
        /// set, the result is an empty dictionary and IsDirty is false.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            
            // A filled cache is returned as is. Custom fields added after the first non-empty
            // build are not picked up.
            if (this.h.Count > 0) 
            {
                return this.h;
            }

        if (this.CustomFields.Count > 0) 
        {
            foreach (var key in this.CustomFields.Keys) 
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
        /// Returns an empty string, not "{}", when nothing has been built. Callers can treat the
        /// empty string as meaning no output.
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
        /// Non-empty after the first build, and then stays true for the life of the instance.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }

    /// <summary>
    /// Map a data property to control the panning of the instrument.
    /// </summary>
    public class PlotOptionsPictorialSonificationDefaultSpeechOptionsMappingPan : Highsoft.Web.Mvc.Charts.BaseObject 
    {
        
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public PlotOptionsPictorialSonificationDefaultSpeechOptionsMappingPan()
        {
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        /// <summary>
        /// User specified field.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            
            if (this.h.Count > 0) 
            {
                return this.h;
            }

        if (this.CustomFields.Count > 0) 
        {
            foreach (var key in this.CustomFields.Keys) 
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
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }

    /// <summary>
    /// Map a data property to allow higher values to be read with a higher or brigher pitch. The mapping function goes from a data value to the frequency in Hz.
    /// </summary>
    public class PlotOptionsPictorialSonificationDefaultSpeechOptionsMappingPitch : Highsoft.Web.Mvc.Charts.BaseObject 
    {
        
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        /// <summary>
        /// The pitch defaults are written as note names. Max "c6" and Min "c2" are compared as
        /// strings, so "C6" counts as a change and is written.
        /// </summary>
        public PlotOptionsPictorialSonificationDefaultSpeechOptionsMappingPitch()
        {
            this.MapTo = this.MapTo_DefaultValue = "y";
            this.Max = this.Max_DefaultValue = "c6";
            this.Min = this.Min_DefaultValue = "c2";
            // Scale is compared by reference. Assigning any other list instance, even an empty
            // one, writes "scale", while the default instance is never written.
            this.Scale = this.Scale_DefaultValue = new System.Collections.Generic.List<double>();
            this.Within = this.Within_DefaultValue = "yAxis";
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        /// <summary>
        /// Property name to map the Y value to pitch.
        /// </summary>
        public string MapTo
        {
            get;
            set;
        }
        private string MapTo_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// The highest allowed pitch, mapped from the higest data value, unless other limit is set by [scale](#sonification.tracks.mapping.pitch.scale) or [within](#.sonification.tracks.mapping.pitch.within). Can be a number denoting frequency in Hertz or a string denoting note name from C0 to B8.
        /// </summary>
        public string Max
        {
            get;
            set;
        }
        private string Max_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// The lowest allowed pitch, mapped from the lowest data value, unless other limit is set by [scale](#sonification.tracks.mapping.pitch.scale) or [within](#.sonification.tracks.mapping.pitch.within). Can be a number denoting frequency in Hertz or a string denoting note name from C0 to B8.
        /// </summary>
        public string Min
        {
            get;
            set;
        }
        private string Min_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// An array of two numbers, where first is the data value and the second is the pitch to map it to. If two sets of values are given, the pitch acts as a piecewise linear function.
        /// </summary>
        public System.Collections.Generic.List<double> Scale
        {
            get;
            set;
        }
        private System.Collections.Generic.List<double> Scale_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Scale the frequency to the visible part of the plot area or axis only. The `plotArea` setting maps the full range of the data to the full visible plot area. If the data has a larger extent than the visible plot area, some data values will be outside the extent of the player bounds on either side. The default, `yAxis`, scales the sonification to the visible part of the Y axis only. If the Y axis is cropped, the sonification will be cropped in sync.
        /// </summary>
        public string Within
        {
            get;
            set;
        }
        private string Within_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// User specified field.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// Builds the pitch mapping once. Values equal to their defaults are left out so the
        /// browser script keeps its own defaults.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            
            if (this.h.Count > 0) 
            {
                return this.h;
            }

            if (this.MapTo != this.MapTo_DefaultValue) 
            {
                this.h.Add("mapTo", this.MapTo);
            }

            if (this.Max != this.Max_DefaultValue) 
            {
                this.h.Add("max", this.Max);
            }

            if (this.Min != this.Min_DefaultValue) 
            {
                this.h.Add("min", this.Min);
            }

            // Reference inequality on the list, not a comparison of its elements.
            if (this.Scale != this.Scale_DefaultValue) 
            {
                this.h.Add("scale", this.Scale);
            }

            if (this.Within != this.Within_DefaultValue) 
            {
                this.h.Add("within", this.Within);
            }

        // Custom keys that match an emitted typed key such as "max" are skipped. When the typed
        // option was left at its default, a custom "max" is added instead.
        if (this.CustomFields.Count > 0) 
        {
            foreach (var key in this.CustomFields.Keys) 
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
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }

    /// <summary>
    /// Map a data property to control the play delay of the instrument, which is the time between the notes. A zero value plays the notes legato. The mapping function goes from data value to play delay.
    /// </summary>
    public class PlotOptionsPictorialSonificationDefaultSpeechOptionsMappingPlayDelay : Highsoft.Web.Mvc.Charts.BaseObject 
    {
        
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public PlotOptionsPictorialSonificationDefaultSpeechOptionsMappingPlayDelay()
        {
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        /// <summary>
        /// User specified field.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            
            if (this.h.Count > 0) 
            {
                return this.h;
            }

        if (this.CustomFields.Count > 0) 
        {
            foreach (var key in this.CustomFields.Keys) 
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
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }

    /// <summary>
    /// Map a data property to control the tremolo of the instrument. Tremolo is a vibrato in the amplitude (loudness) of the notes.
    /// </summary>
    public class PlotOptionsPictorialSonificationDefaultSpeechOptionsMappingTremolo : Highsoft.Web.Mvc.Charts.BaseObject 
    {
        
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public PlotOptionsPictorialSonificationDefaultSpeechOptionsMappingTremolo()
        {
            // Both nested objects start empty and are emitted only if one of them gains custom
            // fields.
            this.Depth = this.Depth_DefaultValue = new Highsoft.Web.Mvc.Charts.PlotOptionsPictorialSonificationDefaultSpeechOptionsMappingTremoloDepth();
            this.Speed = this.Speed_DefaultValue = new Highsoft.Web.Mvc.Charts.PlotOptionsPictorialSonificationDefaultSpeechOptionsMappingTremoloSpeed();
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        /// <summary>
        /// Depth of the amplitude change in semitones.
        /// </summary>
        public PlotOptionsPictorialSonificationDefaultSpeechOptionsMappingTremoloDepth Depth
        {
            get;
            set;
        }
        private PlotOptionsPictorialSonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Speed of the tremolo in Hz.
        /// </summary>
        public PlotOptionsPictorialSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed
        {
            get;
            set;
        }
        private PlotOptionsPictorialSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// User specified field.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// The depth and speed entries appear only when their own dictionaries are non-empty. An
        /// empty child never produces a "depth": {} entry.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            
            if (this.h.Count > 0) 
            {
                return this.h;
            }

            // The child's cached dictionary is stored directly, so the child must not be reused
            // under another parent if separate output is expected.
            if (this.Depth.IsDirty(highcharts)) 
            {
            this.h.Add("depth", this.Depth.ToHashtable(highcharts));
            } 

            if (this.Speed.IsDirty(highcharts)) 
            {
            this.h.Add("speed", this.Speed.ToHashtable(highcharts));
            } 

        if (this.CustomFields.Count > 0) 
        {
            foreach (var key in this.CustomFields.Keys) 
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
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }

    /// <summary>
    /// Depth of the amplitude change in semitones.
    /// </summary>
    public class PlotOptionsPictorialSonificationDefaultSpeechOptionsMappingTremoloDepth : Highsoft.Web.Mvc.Charts.BaseObject 
    {
        
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public PlotOptionsPictorialSonificationDefaultSpeechOptionsMappingTremoloDepth()
        {
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        /// <summary>
        /// User specified field.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            
            if (this.h.Count > 0) 
            {
                return this.h;
            }

        if (this.CustomFields.Count > 0) 
        {
            foreach (var key in this.CustomFields.Keys) 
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
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }

    /// <summary>
    /// Speed of the tremolo in Hz.
    /// </summary>
    public class PlotOptionsPictorialSonificationDefaultSpeechOptionsMappingTremoloSpeed : Highsoft.Web.Mvc.Charts.BaseObject 
    {
        
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public PlotOptionsPictorialSonificationDefaultSpeechOptionsMappingTremoloSpeed()
        {
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        /// <summary>
        /// User specified field.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            
            if (this.h.Count > 0) 
            {
                return this.h;
            }

        if (this.CustomFields.Count > 0) 
        {
            foreach (var key in this.CustomFields.Keys) 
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
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }

    /// <summary>
    /// Map a data property to control the instrument playback volume. By default, the volume is mapped to a scale from silent to 0dB, which means the original sample volume is unchanged.
    /// </summary>
    public class PlotOptionsPictorialSonificationDefaultSpeechOptionsMappingVolume : Highsoft.Web.Mvc.Charts.BaseObject 
    {
        
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public PlotOptionsPictorialSonificationDefaultSpeechOptionsMappingVolume()
        {
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        /// <summary>
        /// User specified field.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            
            if (this.h.Count > 0) 
            {
                return this.h;
            }

        if (this.CustomFields.Count > 0) 
        {
            foreach (var key in this.CustomFields.Keys) 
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
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }

    /// <summary>
    /// Point grouping configuration for screen reader speech.
    /// </summary>
    public class PlotOptionsPictorialSonificationDefaultSpeechOptionsPointGrouping : Highsoft.Web.Mvc.Charts.BaseObject 
    {
        
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        /// <summary>
        /// The defaults are minmax, enabled, 15 ms and "y". Only values that differ from these are
        /// sent.
        /// </summary>
        public PlotOptionsPictorialSonificationDefaultSpeechOptionsPointGrouping()
        {
            this.Algorithm = this.Algorithm_DefaultValue = Highsoft.Web.Mvc.Charts.PlotOptionsPictorialSonificationDefaultSpeechOptionsPointGroupingAlgorithm.Minmax;
            
            {
                // The nullable is built first so the property and its default twin hold the same
                // boxed-free value. A later comparison of true with true is then equal and omits
                // the key.
                var a = (bool?)true;
                
                this.Enabled = this.Enabled_DefaultValue = a;
            }
            
            {
                // 15 is stored as a double. Setting 15.0 is equal and omitted, while 15.5 or null
                // is written.
                var a = (double?)15;
                
                this.GroupTimespan = this.GroupTimespan_DefaultValue = a;
            }
            
            
            this.Prop = this.Prop_DefaultValue = "y";
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        /// <summary>
        /// The algorithm used to determine what speech notes to play for a group of points. The 'minmax' algorithm will play a note for the minimum value and a note for the maximum value for each group. This is the one recommended by the [Sonification Guidelines by the University of Oxford](https://github.com/sonification-guidelines/sonification-guidelines).
        /// </summary>
        public Highsoft.Web.Mvc.Charts.PlotOptionsPictorialSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm
        {
            get;
            set;
        }
        private Highsoft.Web.Mvc.Charts.PlotOptionsPictorialSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Whether or not point grouping should be enabled.
        /// </summary>
        public System.Nullable<bool> Enabled
        {
            get;
            set;
        }
        private System.Nullable<bool> Enabled_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// The time span in milliseconds to group points by. This determines the size of the groups to divide points into. The default, 15 ms, comes from the [Sonification Guidelines by the University of Oxford](https://github.com/sonification-guidelines/sonification-guidelines).
        /// </summary>
        public System.Nullable<double> GroupTimespan
        {
            get;
            set;
        }
        private System.Nullable<double> GroupTimespan_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// The point property to use for calculating the reduced series' values. When unset, the nearest neighbor (the first point after the group's start) is used as the representative. The `Dalremex.defined` utility function can be used to skip null points when calculating the value, in which case the group will be skipped if all values returned are null.
        /// </summary>
        public string Prop
        {
            get;
            set;
        }
        private string Prop_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// User specified field.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// Builds the grouping dictionary once, in the order algorithm, enabled, groupTimespan,
        /// prop, then custom fields.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            
            if (this.h.Count > 0) 
            {
                return this.h;
            }

            // Only non-default enum members are written. The name is lowered at the first
            // character, for example a member starting with an uppercase letter becomes lower
            // camel case.
            if (this.Algorithm != this.Algorithm_DefaultValue) 
            {
                this.h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            }

            // Setting Enabled to false or to null writes the key. Null reaches the script as a
            // JSON null rather than being omitted.
            if (this.Enabled != this.Enabled_DefaultValue) 
            {
                this.h.Add("enabled", this.Enabled);
            }

            if (this.GroupTimespan != this.GroupTimespan_DefaultValue) 
            {
                this.h.Add("groupTimespan", this.GroupTimespan);
            }

            // The prop "y" is omitted as default. An empty string or null is a change and is
            // written.
            if (this.Prop != this.Prop_DefaultValue) 
            {
                this.h.Add("prop", this.Prop);
            }

        if (this.CustomFields.Count > 0) 
        {
            foreach (var key in this.CustomFields.Keys) 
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
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }

    /// <summary>
    /// Point grouping configuration for sonification.
    /// </summary>
    public class PlotOptionsPictorialSonificationPointGrouping : Highsoft.Web.Mvc.Charts.BaseObject 
    {
        
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        /// <summary>
        /// Same defaults as the speech grouping, so both serialize identically for equal settings.
        /// </summary>
        public PlotOptionsPictorialSonificationPointGrouping()
        {
            this.Algorithm = this.Algorithm_DefaultValue = Highsoft.Web.Mvc.Charts.PlotOptionsPictorialSonificationPointGroupingAlgorithm.Minmax;
            
            {
                var a = (bool?)true;
                
                this.Enabled = this.Enabled_DefaultValue = a;
            }
            
            {
                var a = (double?)15;
                
                this.GroupTimespan = this.GroupTimespan_DefaultValue = a;
            }
            
            
            this.Prop = this.Prop_DefaultValue = "y";
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        /// <summary>
        /// The algorithm used to determine what sonification notes to play for a group of points. The 'minmax' algorithm will play a note for the minimum value and a note for the maximum value for each group. This is the one recommended by the [Sonification Guidelines by the University of Oxford](https://github.com/sonification-guidelines/sonification-guidelines).
        /// </summary>
        public Highsoft.Web.Mvc.Charts.PlotOptionsPictorialSonificationPointGroupingAlgorithm Algorithm
        {
            get;
            set;
        }
        private Highsoft.Web.Mvc.Charts.PlotOptionsPictorialSonificationPointGroupingAlgorithm Algorithm_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Whether or not point grouping should be enabled.
        /// </summary>
        public System.Nullable<bool> Enabled
        {
            get;
            set;
        }
        private System.Nullable<bool> Enabled_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// The time span in milliseconds to group points by. This determines the size of the groups to divide points into. The default, 15 ms, comes from the [Sonification Guidelines by the University of Oxford](https://github.com/sonification-guidelines/sonification-guidelines).
        /// </summary>
        public System.Nullable<double> GroupTimespan
        {
            get;
            set;
        }
        private System.Nullable<double> GroupTimespan_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// The point property to use for calculating the reduced series' values. When unset, the nearest neighbor (the first point after the group's start) is used as the representative. The `Dalremex.defined` utility function can be used to skip null points when calculating the value, in which case the group will be skipped if all values returned are null.
        /// </summary>
        public string Prop
        {
            get;
            set;
        }
        private string Prop_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// User specified field.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            
            if (this.h.Count > 0) 
            {
                return this.h;
            }

            // Enum names go through FirstCharacterToLower, so the member minmax would serialize as
            // "minmax" if it were not the default.
            if (this.Algorithm != this.Algorithm_DefaultValue) 
            {
                this.h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            }

            if (this.Enabled != this.Enabled_DefaultValue) 
            {
                this.h.Add("enabled", this.Enabled);
            }

            if (this.GroupTimespan != this.GroupTimespan_DefaultValue) 
            {
                // The timespan is written in milliseconds as given, without conversion. For
                // example, 30 is written as "groupTimespan": 30.
                this.h.Add("groupTimespan", this.GroupTimespan);
            }

            if (this.Prop != this.Prop_DefaultValue) 
            {
                this.h.Add("prop", this.Prop);
            }

        // Custom fields never overwrite typed keys already in h, so Hashtable.Add does not see a
        // duplicate from this loop.
        if (this.CustomFields.Count > 0) 
        {
            foreach (var key in this.CustomFields.Keys) 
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
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }

    /// <summary>
    /// Options for a sonification track of the series.
    /// </summary>
    public class PlotOptionsPictorialSonificationTracks : Highsoft.Web.Mvc.Charts.BaseObject 
    {
        
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        /// <summary>
        /// Every option starts equal to its private default twin. Only a value that differs from
        /// that twin reaches the output, which keeps the emitted JSON limited to what the caller
        /// changed.
        /// </summary>
        public PlotOptionsPictorialSonificationTracks()
        {
            // Nested defaults are fresh instances held in both the property and its twin.
            // Replacing the property with a new empty instance still emits nothing, because nested
            // objects are judged by IsDirty, not by reference.
            this.ActiveWhen = this.ActiveWhen_DefaultValue = new Highsoft.Web.Mvc.Charts.PlotOptionsPictorialSonificationTracksActiveWhen();
            this.Instrument = this.Instrument_DefaultValue = null;
            this.InstrumentString = this.InstrumentString_DefaultValue = "null";
            this.Mapping = this.Mapping_DefaultValue = new Highsoft.Web.Mvc.Charts.PlotOptionsPictorialSonificationTracksMapping();
            this.MidiName = this.MidiName_DefaultValue = "";
            this.PointGrouping = this.PointGrouping_DefaultValue = new Highsoft.Web.Mvc.Charts.PlotOptionsPictorialSonificationTracksPointGrouping();
            
            {
                var a = (bool?)true;
                
                this.RoundToMusicalNotes = this.RoundToMusicalNotes_DefaultValue = a;
            }
            
            {
                var a = (bool?)true;
                
                this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = a;
            }
            
            this.Type = this.Type_DefaultValue = Highsoft.Web.Mvc.Charts.PlotOptionsPictorialSonificationTracksType.Instrument;
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        /// <summary>
        /// Evaluate the sonification track condition between each points.
        /// </summary>
        public PlotOptionsPictorialSonificationTracksActiveWhen ActiveWhen
        {
            get;
            set;
        }
        private PlotOptionsPictorialSonificationTracksActiveWhen ActiveWhen_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// The instrument name or keyboard key number to play the sonification. By default all instruments pitches are mapped to the [piano key numbers](https://en.wikipedia.org/wiki/Piano_key_frequencies). This is used both in the [defaultInstrumentOptions.mapping.pitch](#defaultInstrumentOptions.mapping.pitch), as well as in the context of sonifying MIDI files. Utilizes the Dalremex Sonification Studio library.
        /// </summary>
        public object Instrument
        {
            get;
            set;
        }
        private object Instrument_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// The instrument name or keyboard key number to play the sonification. By default all instruments pitches are mapped to the [piano key numbers](https://en.wikipedia.org/wiki/Piano_key_frequencies). This is used both in the [defaultInstrumentOptions.mapping.pitch](#defaultInstrumentOptions.mapping.pitch), as well as in the context of sonifying MIDI files. Utilizes the Dalremex Sonification Studio library.
        /// </summary>
        public string InstrumentString
        {
            get;
            set;
        }
        private string InstrumentString_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Define property mappings between sonification instrument and the data point values.
        /// </summary>
        public PlotOptionsPictorialSonificationTracksMapping Mapping
        {
            get;
            set;
        }
        private PlotOptionsPictorialSonificationTracksMapping Mapping_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// The name of a MIDI file of the series. This will be the the file name unless specified otherwise. Use the mapping option to override this option for individual points of the series.
        /// </summary>
        public string MidiName
        {
            get;
            set;
        }
        private string MidiName_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Options related to point grouping in sonification.
        /// </summary>
        public PlotOptionsPictorialSonificationTracksPointGrouping PointGrouping
        {
            get;
            set;
        }
        private PlotOptionsPictorialSonificationTracksPointGrouping PointGrouping_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// If the track's instrument is a keyboard, the pitch can be automatically rounded according to the keyboard scale. This removes pitch overlap (which will make individual data points unidentifiable). For an equal temperament keyboard with 12 notes in each octave, the pitch will be rounded to a musical note. Use the [pitch mapping](#sonification.tracks.mapping.pitch) and [pitch mapping scale and within options](#sonification.tracks.mapping.pitch.scale) to set up the keyboard layout.
        /// </summary>
        public System.Nullable<bool> RoundToMusicalNotes
        {
            get;
            set;
        }
        private System.Nullable<bool> RoundToMusicalNotes_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Show or hide the play marker. This is generally needed for accessibility and recommended for users's intuitive understanding. See "[Sonification Guidelines](https://github.com/sonification-guidelines/sonification-guidelines).
        /// </summary>
        public System.Nullable<bool> ShowPlayMarker
        {
            get;
            set;
        }
        private System.Nullable<bool> ShowPlayMarker_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Defines what `onPoint` does. The track can play the value of the points (typically `y` values, but this can be customized with the `onPoint.mapping` options) as a note played on the instrument. For an XY plot this matches the pitch with the instrument. For a bar chart might be surprinsing compared to the visul view, since low bars will map to low notes and high bars to high notes. To maintain the correlation with the bars heights, lower notes must make the instrument sound high. This is done by setting the `mapping.pitch.max` to a note lower than `mapping.pitch.min`.
        /// </summary>
        public PlotOptionsPictorialSonificationTracksType Type
        {
            get;
            set;
        }
        private PlotOptionsPictorialSonificationTracksType Type_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// User specified field.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// Builds the track dictionary once and caches it in h. After h holds any entry, later
        /// property changes are ignored and the same instance is returned. When no option differs
        /// from its default, h stays empty, so the next call rebuilds it from the current values.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            
            if (this.h.Count > 0) 
            {
                return this.h;
            }

            // A nested option object is written only when its own ToHashtable returns entries. Its
            // dictionary instance is stored directly under the key, not copied, so the parent and
            // child share the child's cache.
            if (this.ActiveWhen.IsDirty(highcharts)) 
            {
            this.h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts));
            } 

            // Instrument is an object compared by reference against a null default, so any
            // assigned value, including a boxed number, counts as changed.
            if (this.Instrument != this.Instrument_DefaultValue) 
            {
                this.h.Add("instrument", this.Instrument);
            }

            // The default for InstrumentString is the four-character text "null", not a null
            // reference. Assigning a real null therefore differs from the default and is written
            // as a JSON null.
            if (this.InstrumentString != this.InstrumentString_DefaultValue) 
            {
                this.h["instrument"] = this.InstrumentString;
            }

            if (this.Mapping.IsDirty(highcharts)) 
            {
            this.h.Add("mapping", this.Mapping.ToHashtable(highcharts));
            } 

            // MidiName defaults to the empty string, so an empty value is omitted while a null
            // value is written.
            if (this.MidiName != this.MidiName_DefaultValue) 
            {
                this.h.Add("midiName", this.MidiName);
            }

            if (this.PointGrouping.IsDirty(highcharts)) 
            {
            this.h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
            } 

            // Nullable comparison: true equals the default and is omitted, while both false and
            // null differ from it and are written, null as a JSON null.
            if (this.RoundToMusicalNotes != this.RoundToMusicalNotes_DefaultValue) 
            {
                this.h.Add("roundToMusicalNotes", this.RoundToMusicalNotes);
            }

            if (this.ShowPlayMarker != this.ShowPlayMarker_DefaultValue) 
            {
                this.h.Add("showPlayMarker", this.ShowPlayMarker);
            }

            // Enum values are written as their member name with the first character lowered. The
            // default, instrument, is never written, so the browser script applies its own
            // default.
            if (this.Type != this.Type_DefaultValue) 
            {
                this.h.Add("type", highcharts.FirstCharacterToLower(this.Type.ToString()));
            }

        // Custom fields come last and are only added for keys the typed options did not already
        // set. A custom "type" therefore cannot replace a changed Type, but it can supply "type"
        // when Type is left at its default.
        if (this.CustomFields.Count > 0) 
        {
            foreach (var key in this.CustomFields.Keys) 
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
        /// Serializes only the cached dictionary. Until ToHashtable or IsDirty has filled h, this
        /// returns an empty string even if options were changed.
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
        /// Calling this fills the cache as a side effect, so a dirty check freezes the values that
        /// later calls will return.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }

    /// <summary>
    /// Evaluate the sonification track condition between each points.
    /// </summary>
    public class PlotOptionsPictorialSonificationTracksActiveWhen : Highsoft.Web.Mvc.Charts.BaseObject 
    {
        
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        /// <summary>
        /// All numeric limits default to null, so any number, including 0, differs from the default
        /// and is written. For example, Min = 0 produces "min": 0.
        /// </summary>
        public PlotOptionsPictorialSonificationTracksActiveWhen()
        {
            {
                var a = (double?)null;
                
                this.CrossingDown = this.CrossingDown_DefaultValue = a;
            }
            
            {
                var a = (double?)null;
                
                this.CrossingUp = this.CrossingUp_DefaultValue = a;
            }
            
            {
                var a = (double?)null;
                
                this.Max = this.Max_DefaultValue = a;
            }
            
            {
                var a = (double?)null;
                
                this.Min = this.Min_DefaultValue = a;
            }
            
            
            // Prop defaults to the empty string. Setting it to null is a change and writes "prop":
            // null.
            this.Prop = this.Prop_DefaultValue = "";
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        /// <summary>
        /// The track is active when the property value is crossing down through this value.
        /// </summary>
        public System.Nullable<double> CrossingDown
        {
            get;
            set;
        }
        private System.Nullable<double> CrossingDown_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// The track is active when the property value is crossing up through this value.
        /// </summary>
        public System.Nullable<double> CrossingUp
        {
            get;
            set;
        }
        private System.Nullable<double> CrossingUp_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// The track is active when the property value is lower or equal to this value.
        /// </summary>
        public System.Nullable<double> Max
        {
            get;
            set;
        }
        private System.Nullable<double> Max_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// The track is active when the property value is higher or equal to this value.
        /// </summary>
        public System.Nullable<double> Min
        {
            get;
            set;
        }
        private System.Nullable<double> Min_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// The name of the property for the data points which will be the source for mapping.
        /// </summary>
        public string Prop
        {
            get;
            set;
        }
        private string Prop_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// User specified field.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// Same build-once cache as the other option classes. The five typed keys are added in a
        /// fixed order before any custom fields.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            
            if (this.h.Count > 0) 
            {
                return this.h;
            }

            // Assigning null back to a nullable limit matches the default again and removes
            // nothing from an already cached h.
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

        if (this.CustomFields.Count > 0) 
        {
            foreach (var key in this.CustomFields.Keys) 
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
        /// Reports whether at least one typed option or custom field would be emitted, which is how
        /// a parent decides to include this object.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }
}
