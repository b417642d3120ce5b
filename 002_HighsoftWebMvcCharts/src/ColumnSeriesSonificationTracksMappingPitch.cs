using System;
using System.Collections;
using System.Dynamic;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;
using System.Collections.Generic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Generated class ColumnSeriesSonificationTracksMappingPitch
    /// </summary>
    public class ColumnSeriesSonificationTracksMappingPitch : BaseObject
    {
        /// <summary>
        /// Holds the first non-empty result of ToHashtable and returns it on every later call.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Generated constructor
        /// </summary>
        public ColumnSeriesSonificationTracksMappingPitch() 
        {
            // The string defaults are compared by value, so assigning the same text again, such as
            // "c6" to Max, emits nothing.
            this.MapTo_DefaultValue = "y";
            this.MapTo = MapTo_DefaultValue;
            this.Max_DefaultValue = "c6";
            this.Max = Max_DefaultValue;
            this.Min_DefaultValue = "c2";
            this.Min = Min_DefaultValue;
            // Scale is compared by reference. Any other list, even an empty one, is emitted, while
            // adding items to the default list itself emits nothing.
            this.Scale = this.Scale_DefaultValue = new List<double> {};
            this.Within_DefaultValue = "yAxis";
            this.Within = Within_DefaultValue;
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Generated field MapTo
        /// </summary>
        public String MapTo { get; set; }
        private String MapTo_DefaultValue { get; set; }

        /// <summary>
        /// Generated field Max
        /// </summary>
        public String Max { get; set; }
        private String Max_DefaultValue { get; set; }

        /// <summary>
        /// Generated field Min
        /// </summary>
        public String Min { get; set; }
        private String Min_DefaultValue { get; set; }

        /// <summary>
        /// Generated field Scale
        /// </summary>    
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }

        /// <summary>
        /// Generated field Within
        /// </summary>
        public String Within { get; set; }
        private String Within_DefaultValue { get; set; }

        /// <summary>
        /// Generated field CustomFields
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Builds the map of changed pitch settings. A null string property counts as different
        /// from its default and is emitted.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // --- BEGIN ENUM AND CLASS CHECKS

            // START: Simple check if value is different from DefaultValue
            if (this.MapTo != MapTo_DefaultValue)
            {
                h.Add("mapTo", this.MapTo);
            }

            // START: Simple check if value is different from DefaultValue
            if (this.Max != Max_DefaultValue)
            {
                h.Add("max", this.Max);
            }

            // START: Simple check if value is different from DefaultValue
            if (this.Min != Min_DefaultValue)
            {
                h.Add("min", this.Min);
            }

            if (this.Scale != Scale_DefaultValue)
            {
                h.Add("scale", this.Scale);
            }

            // START: Simple check if value is different from DefaultValue
            if (this.Within != Within_DefaultValue)
            {
                h.Add("within", this.Within);
            }

            // Custom fields never replace keys that the named settings have already set.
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
        /// Returns an empty string until ToHashtable has filled the map.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
