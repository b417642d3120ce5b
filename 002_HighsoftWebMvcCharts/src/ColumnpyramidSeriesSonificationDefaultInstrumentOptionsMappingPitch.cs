/*
 * Maps pitch settings to a Hashtable holding only values that differ from the constructor
 * defaults, plus custom keys. Each public property is paired with a private copy of its starting
 * value, and ToHashtable compares the two. IsDirty and a parent use the non-empty result, and
 * ToJSON serializes whatever has been cached.
 */
using System;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingPitch : BaseObject
    {
        private Hashtable h = new Hashtable();
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingPitch()
        {
            this.MapTo = this.MapTo_DefaultValue = "y";
            this.Max = this.Max_DefaultValue = "c6";
            this.Min = this.Min_DefaultValue = "c2";
            this.Scale = this.Scale_DefaultValue = new List<double>();
            this.Within = this.Within_DefaultValue = "yAxis";
            this.CustomFields = new Hashtable();
        }

        public String MapTo { get; set; }
        private String MapTo_DefaultValue { get; set; }

        public String Max { get; set; }
        private String Max_DefaultValue { get; set; }

        public String Min { get; set; }
        private String Min_DefaultValue { get; set; }

        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }

        public String Within { get; set; }
        private String Within_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0) { return this.h; }

            if (this.MapTo != this.MapTo_DefaultValue) { this.h.Add("mapTo", this.MapTo); }

            if (this.Max != this.Max_DefaultValue) { this.h.Add("max", this.Max); }

            // String comparison is by value, so Min = "c3" adds "min":"c3", while assigning "c2"
            // again adds nothing.
            if (this.Min != this.Min_DefaultValue) { this.h.Add("min", this.Min); }

            // Scale is compared by reference, so assigning any other list, even an empty one, adds
            // "scale". Items added to the default list in place leave it out.
            if (this.Scale != this.Scale_DefaultValue) { this.h.Add("scale", this.Scale); }

            if (this.Within != this.Within_DefaultValue) { this.h.Add("within", this.Within); }

            if (this.CustomFields.Count > 0)
            {
                foreach (Object key in this.CustomFields.Keys)
                {
                    // Custom keys go in after the named ones and skip any key already present, so
                    // a custom "min" cannot override Min when Min is set.
                    if (!h.ContainsKey(key)) { h.Add(key, this.CustomFields[key]); }
                }
            }

            return this.h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0) { return JsonConvert.SerializeObject(this.h); }
            return ""; //ensure no serialization
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

    }
}
