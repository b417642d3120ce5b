/*
 * Builds the nested options object for a tremolo mapping. Depth and Speed are each added only when
 * their IsDirty reports content, and CustomFields are merged last without replacing those keys.
 * The combined table is cached in h, so ToJSON returns an empty string until ToHashtable or
 * IsDirty has filled it.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class TilemapSeriesSonificationDefaultInstrumentOptionsMappingTremolo : BaseObject
    {
        /// <summary>
        /// Cached output; once non-empty, it is returned directly by every later ToHashtable call.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public TilemapSeriesSonificationDefaultInstrumentOptionsMappingTremolo ()
        {
            // Each child starts as its default instance. The checks below use IsDirty, so changes
            // made on these instances are still emitted.
            this.Depth = this.Depth_DefaultValue = new TilemapSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth();
            this.Speed = this.Speed_DefaultValue = new TilemapSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed();
            this.CustomFields = new Hashtable();
            
        }
    
        public TilemapSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth { get; set; }
        private TilemapSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }
        
        public TilemapSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed { get; set; }
        private TilemapSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }
    

        public System.Collections.Hashtable CustomFields { get; set; } // Can be used to add undocumented options in Highcharts

        internal override System.Collections.Hashtable ToHashtable (Highcharts highcharts)
        {
            // Circular reference check
            if (h.Count > 0) {
                return h;
            }            
    
            // IsDirty fills the child's cache first, so the ToHashtable call that follows simply
            // returns it.
            if (Depth.IsDirty(highcharts)) {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }
            
            if (Speed.IsDirty(highcharts)) {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }
            
            // Append undocumented custom fields
            if (CustomFields.Count > 0) {
                // A custom "depth" or "speed" key is skipped when that child was emitted, which
                // avoids a duplicate-key exception from Hashtable.Add.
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
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            // True when either child or any custom field was emitted; as a side effect, it fills
            // h.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
