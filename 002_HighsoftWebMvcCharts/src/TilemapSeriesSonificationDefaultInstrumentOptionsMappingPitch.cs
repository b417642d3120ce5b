/*
 * Maps pitch options to a hashtable that keeps only values differing from the constructor's
 * defaults, then merges CustomFields. Strings compare by value, so setting Min back to "c2" emits
 * nothing, while Min = "c3" adds "min": "c3". The table is cached in h, and that cache is what
 * ToJSON serializes.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Maps pitch of a note to a data property or value on a chart axis.
    /// 
    /// If the data value is outside the range of the associated axis, pitch
    /// will be capped.
    /// </summary>
    public class TilemapSeriesSonificationDefaultInstrumentOptionsMappingPitch : BaseObject
    {
        /// <summary>
        /// Cached result; once filled, later calls return it without reading the properties again.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public TilemapSeriesSonificationDefaultInstrumentOptionsMappingPitch ()
        {
            this.MapTo = this.MapTo_DefaultValue = "y";
            this.Max = this.Max_DefaultValue = "c6";
            this.Min = this.Min_DefaultValue = "c2";
            // This default list instance is the reference compared against when Scale is checked
            // below.
            this.Scale = this.Scale_DefaultValue = new List<double>();
            this.Within = this.Within_DefaultValue = "yAxis";
            this.CustomFields = new Hashtable();
            
        }
    
        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }
        
        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }
        
        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }
        
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }
        
        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }
    

        public System.Collections.Hashtable CustomFields { get; set; } // Can be used to add undocumented options in Highcharts

        internal override System.Collections.Hashtable ToHashtable (Highcharts highcharts)
        {
            // Circular reference check
            if (h.Count > 0) {
                return h;
            }            
    
            // String inequality compares values, so a MapTo of null also differs from "y" and is
            // written as null.
            if (MapTo != MapTo_DefaultValue) {
                h.Add("mapTo", MapTo);
            };
            
            if (Max != Max_DefaultValue) {
                h.Add("max", Max);
            };
            
            if (Min != Min_DefaultValue) {
                h.Add("min", Min);
            };
            
            // Lists are compared by reference, so any other list instance, even an empty one, adds
            // "scale".
            if (Scale != Scale_DefaultValue) {
                h.Add("scale", Scale);
            };
            
            if (Within != Within_DefaultValue) {
                h.Add("within", Within);
            };
            
            // Append undocumented custom fields
            if (CustomFields.Count > 0) {
                // Keys already used above win over custom entries with the same name; for example,
                // a custom "max" is ignored when Max was changed.
                foreach(object key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, this.CustomFields[key]);
                    };
                };
            };
    
            return h;
        }

        // Stringify to JSON
        internal override String ToJSON (Highcharts highcharts)
        {
            if (h.Count > 0) {
                // JsonConvert.SerializeObject handles type conversions correctly
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            // This is the result when no option differed and no custom field was set.
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Also fills h, which a parent's later ToHashtable call reuses.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
