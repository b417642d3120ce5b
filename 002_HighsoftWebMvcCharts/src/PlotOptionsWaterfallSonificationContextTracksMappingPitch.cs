/*
 * Builds the pitch table of a track mapping from five settings and CustomFields, writing a setting
 * only when it differs from the default captured in the constructor. The parent mapping nests this
 * table under "pitch", although a non-default PitchString or PitchNumber there replaces it. As in
 * the sibling classes, the first call that yields any entry caches h, and ToJSON serializes only
 * that cache.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// A pitch instrument property.
    /// </summary>
    public class PlotOptionsWaterfallSonificationContextTracksMappingPitch : BaseObject
    {
        /// <summary>
        /// Cached output. Once it is filled, later changes to these settings are ignored.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// A pitch instrument property.
        /// </summary>
        public PlotOptionsWaterfallSonificationContextTracksMappingPitch()
        {
            // These defaults are the comparison baseline. Reassigning MapTo to "y" again counts as
            // unchanged, because string != compares values.
            this.MapTo = this.MapTo_DefaultValue = "y";
            this.Max = this.Max_DefaultValue = "c6";
            this.Min = this.Min_DefaultValue = "c2";
            // The empty default list is compared by reference. Adding items to this same list
            // never marks Scale as changed, but assigning any new list, even an empty one, does.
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
        
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Keys are written in this order: mapTo, max, min, scale, within, then custom keys.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returns a non-empty cache at once. An empty cache is rebuilt on each call.
            if(this.h.Count > 0) {
                return this.h;
            }
            // For example, Max set to "c5" differs from "c6", so "max" is written. Max left at
            // "c6" is skipped.
            if (this.MapTo != MapTo_DefaultValue) {
                 this.h.Add("mapTo", this.MapTo);
            }
            
            if (this.Max != Max_DefaultValue) {
                 this.h.Add("max", this.Max);
            }
            
            if (this.Min != Min_DefaultValue) {
                 this.h.Add("min", this.Min);
            }
            
            if (this.Scale != Scale_DefaultValue) {
                 this.h.Add("scale", this.Scale);
            }
            
            if (this.Within != Within_DefaultValue) {
                 this.h.Add("within", this.Within);
            }
            
            // Custom keys are skipped when a typed setting already wrote the same key.
            if(this.CustomFields.Count > 0) {
                foreach(object key in this.CustomFields.Keys) {
                    if(!this.h.ContainsKey(key))
                        this.h.Add(key, this.CustomFields[key]);
                }
            }
            return this.h;            
        }
        /// <summary>
        /// Returns an empty string until h has been filled by ToHashtable or IsDirty.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if(this.h.Count > 0) {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";            
        }
        /// <summary>
        /// Fills the cache as a side effect.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
