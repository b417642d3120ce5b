/*
 * Collects the pitch mapping settings that differ from their constructor defaults, plus
 * CustomFields, into a hashtable keyed by JSON option names and cached in h. Strings are compared
 * by value against their defaults, while Scale is compared by reference. IsDirty and ToJSON both
 * depend on the cache that ToHashtable builds.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts {
    public class LineSeriesSonificationDefaultInstrumentOptionsMappingPitch : BaseObject
    {
        private Hashtable h = new Hashtable();

        public LineSeriesSonificationDefaultInstrumentOptionsMappingPitch() {
            this.MapTo = this.MapTo_DefaultValue = "y";
            this.Max = this.Max_DefaultValue = "c6";
            this.Min = this.Min_DefaultValue = "c2";
            // Scale is compared by reference, so any newly assigned list is written, even an empty
            // one, while items added to the default list in place are not.
            this.Scale = this.Scale_DefaultValue = new List<Double>();
            this.Within = this.Within_DefaultValue = "yAxis";
            this.CustomFields = new Hashtable();
        }

        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }
        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }
        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }
        public List<Double> Scale { get; set; }
        private List<Double> Scale_DefaultValue { get; set; }
        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }


        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            // The cache is reused only when it is non-empty, so property changes made after the
            // first non-empty build are not reflected.
            if (this.h.Count > 0) {
                return this.h;
            }

            // Strings compare by value, so assigning "y" again leaves mapTo out, while Max = "c5"
            // adds "max": "c5".
            if (this.MapTo != this.MapTo_DefaultValue) {
                this.h.Add("mapTo", this.MapTo);
            }
            if (this.Max != this.Max_DefaultValue) {
                this.h.Add("max", this.Max);
            }
            if (this.Min != this.Min_DefaultValue) {
                this.h.Add("min", this.Min);
            }
            if (this.Scale != this.Scale_DefaultValue) {
                this.h.Add("scale", this.Scale);
            }
            if (this.Within != this.Within_DefaultValue) {
                this.h.Add("within", this.Within);
            }
            // Typed properties are added first, so a custom "max" key is dropped whenever Max has
            // been written.
            if (this.CustomFields.Count > 0) {
                foreach (object key in this.CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }
        internal override string ToJSON(Highcharts highcharts) {
            if (this.h.Count > 0) {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }
        internal override bool IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
