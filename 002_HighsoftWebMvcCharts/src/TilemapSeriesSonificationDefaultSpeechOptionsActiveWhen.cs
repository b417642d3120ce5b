/*
 * Writes activeWhen thresholds to a hashtable. The four nullable numbers default to null and Prop
 * defaults to an empty string, so each one is emitted only after it is set to something else.
 * CustomFields fill in any remaining keys. The table is cached in h for ToJSON and IsDirty to
 * read.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class TilemapSeriesSonificationDefaultSpeechOptionsActiveWhen : BaseObject
    {
        /// <summary>
        /// Cached output; once it has entries, later ToHashtable calls return it unchanged.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public TilemapSeriesSonificationDefaultSpeechOptionsActiveWhen ()
        {
            // new double?() is null, the unset state that the checks below compare against.
            this.CrossingDown = this.CrossingDown_DefaultValue = new double?();
            this.CrossingUp = this.CrossingUp_DefaultValue = new double?();
            this.Max = this.Max_DefaultValue = new double?();
            this.Min = this.Min_DefaultValue = new double?();
            this.Prop = this.Prop_DefaultValue = "";
            this.CustomFields = new Hashtable();
            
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
    

        public System.Collections.Hashtable CustomFields { get; set; } // Can be used to add undocumented options in Highcharts

        internal override System.Collections.Hashtable ToHashtable (Highcharts highcharts)
        {
            // Circular reference check
            if (h.Count > 0) {
                return h;
            }            
    
            // For example, CrossingDown = 0 gives 0 != null, so "crossingDown": 0 is added;
            // leaving it null adds nothing.
            if (CrossingDown != CrossingDown_DefaultValue) {
                h.Add("crossingDown", CrossingDown);
            };
            
            if (CrossingUp != CrossingUp_DefaultValue) {
                h.Add("crossingUp", CrossingUp);
            };
            
            if (Max != Max_DefaultValue) {
                h.Add("max", Max);
            };
            
            if (Min != Min_DefaultValue) {
                h.Add("min", Min);
            };
            
            // Setting Prop to null also differs from the empty default and emits a null "prop".
            if (Prop != Prop_DefaultValue) {
                h.Add("prop", Prop);
            };
            
            // Append undocumented custom fields
            if (CustomFields.Count > 0) {
                // Custom keys such as "max" that an option above already added are skipped, so
                // Hashtable.Add never sees a duplicate.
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
            // This is also the result when ToHashtable has not run yet.
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Side effect: this fills h, which the parent's ToHashtable then reuses.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
