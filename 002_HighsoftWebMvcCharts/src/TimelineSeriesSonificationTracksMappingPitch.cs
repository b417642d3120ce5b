using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
namespace Highsoft.Web.Mvc.Charts
{
    /**
    * Maps a pitch setting per point for a context-sensitive sonification
    * track.
    */
    public class TimelineSeriesSonificationTracksMappingPitch : BaseObject
    {
        /// <summary>
        /// Cache of the built table. Once it has entries it is returned as is.
        /// </summary>
        private Hashtable h = new Hashtable();
    
        public TimelineSeriesSonificationTracksMappingPitch()
        {
            // Defaults are map "y", a range from "c2" to "c6", and bounds within "yAxis". Only
            // values that differ from these are written.
            this.MapTo = this.MapTo_DefaultValue = "y";
            this.Max = this.Max_DefaultValue = "c6";
            this.Min = this.Min_DefaultValue = "c2";
            // Scale is compared by reference, not by content. Adding items to this default list
            // leaves Scale equal to its default, so nothing is written. Assigning any other list,
            // even an empty one, writes "scale".
            this.Scale = this.Scale_DefaultValue = new List<double>();
            this.Within = this.Within_DefaultValue = "yAxis";
            this.CustomFields = new Hashtable();
        }
    
        ////<summary>Data property to map.</summary>
        public String MapTo
        {
            get;
            set;
        }
        private String MapTo_DefaultValue
        {
            get;
            set;
        }
        /**
        * <p>Where in the value range (within the DataExtremes module) the mapping
        * is bounded at the upper end. If within="yAxis", pitch represents a fixed
        * frequency.</p><p>Natural notes on a keyboard can be specified, with the
        * note in lower case and 'is' appended for pitch, 'es' appended for
        * flats.</p>
        */
        ////<summary>Where in the value range (within the DataExtremes module) the mapping is bounded at the upper end. If within="yAxis", pitch represents a fixed frequency.<br><br>Natural notes on a keyboard can be specified, with the note in lower case and 'is' appended for pitch, 'es' appended for flats.</summary>
        public String Max
        {
            get;
            set;
        }
        private String Max_DefaultValue
        {
            get;
            set;
        }
        /**
        * <p>Where in the value range (within the DataExtremes module) the mapping
        * is bounded at the lower end. If within="yAxis", pitch represents a fixed
        * frequency.</p><p>Natural notes on a keyboard can be specified, with the
        * note in lower case and 'is' appended for pitch, 'es' appended for
        * flats.</p>
        */
        ////<summary>Where in the value range (within the DataExtremes module) the mapping is bounded at the lower end. If within="yAxis", pitch represents a fixed frequency.<br><br>Natural notes on a keyboard can be specified, with the note in lower case and 'is' appended for pitch, 'es' appended for flats.</summary>
        public String Min
        {
            get;
            set;
        }
        private String Min_DefaultValue
        {
            get;
            set;
        }
        ////<summary>Array of allowed pitches (at least two), each mapped evenly to the value range.</summary>
        public List<double> Scale
        {
            get;
            set;
        }
        private List<double> Scale_DefaultValue
        {
            get;
            set;
        }
        /**
        * <p>Where in the value range (within the DataExtremes module) the mapping
        * is bounded. If within="yAxis", pitch represents a fixed frequency.</p>
        */
        ////<summary>Where in the value range (within the DataExtremes module) the mapping is bounded. If within="yAxis", pitch represents a fixed frequency.</summary>
        public String Within
        {
            get;
            set;
        }
        private String Within_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// Must not be null, because ToHashtable reads its Count.
        /// </summary>
        public Hashtable CustomFields
        {
            get;
            set;
        }
    
        /// <summary>
        /// Returns the cached table once it has entries, so property changes made after that are
        /// ignored.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // String options compare by value, so setting MapTo back to "y" leaves it out. A null
            // reference differs from every default and is written as null.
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
            if (this.Scale != this.Scale_DefaultValue)
            {
                this.h.Add("scale", this.Scale);
            }
            if (this.Within != this.Within_DefaultValue)
            {
                this.h.Add("within", this.Within);
            }
            // A custom field never replaces a typed option already written under the same key.
            if (this.CustomFields.Count > 0)
            {
                foreach (Object key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {    
            return (this.h.Count > 0 ? JsonConvert.SerializeObject(this.h) : "");
        }

        /// <summary>
        /// Builds and caches the table as a side effect.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
