/*
 * Builds the nested options object for a highpass mapping. ToHashtable includes Frequency and
 * Resonance only when each reports IsDirty, then merges CustomFields. The result is cached in h,
 * and ToJSON serializes only that cache, so ToHashtable or IsDirty must run before ToJSON.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class TilemapSeriesSonificationDefaultInstrumentOptionsMappingHighpass : BaseObject
    {
        /// <summary>
        /// Cached output; once it holds an entry, every later ToHashtable call returns this same
        /// instance without reading the properties again.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public TilemapSeriesSonificationDefaultInstrumentOptionsMappingHighpass ()
        {
            // The property and its default share one instance. Whether a child is emitted is
            // decided by IsDirty, not by reference, so options set on this default instance still
            // appear.
            this.Frequency = this.Frequency_DefaultValue = new TilemapSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new TilemapSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance();
            this.CustomFields = new Hashtable();
            
        }
    
        public TilemapSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency { get; set; }
        private TilemapSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; }
        
        public TilemapSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance { get; set; }
        private TilemapSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; }
    

        public System.Collections.Hashtable CustomFields { get; set; } // Can be used to add undocumented options in Highcharts

        internal override System.Collections.Hashtable ToHashtable (Highcharts highcharts)
        {
            // Circular reference check
            if (h.Count > 0) {
                return h;
            }            
    
            // IsDirty fills the child's own cache, so the ToHashtable call that follows just
            // returns that table.
            if (Frequency.IsDirty(highcharts)) {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            
            if (Resonance.IsDirty(highcharts)) {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
            
            // Append undocumented custom fields
            if (CustomFields.Count > 0) {
                // A custom key that is already emitted is skipped, for example "frequency" when
                // Frequency is dirty. This also keeps Hashtable.Add from throwing on a duplicate
                // key.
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
            // When nothing was emitted, the result is an empty string rather than "{}".
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Side effect: this fills h, so a parent's later ToHashtable call gets the same table
            // back.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
