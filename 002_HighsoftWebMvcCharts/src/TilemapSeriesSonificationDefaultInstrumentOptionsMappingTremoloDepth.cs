/*
 * Serializes a tremolo depth mapping that has no typed options, so its hashtable can only contain
 * CustomFields entries. These are copied into the cached table h, which IsDirty tests and ToJSON
 * serializes. A parent includes this object only when h is non-empty.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class TilemapSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth : BaseObject
    {
        /// <summary>
        /// Reused as is once any entry has been added.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public TilemapSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth ()
        {
            this.CustomFields = new Hashtable();
            
        }
    

        /// <summary>
        /// Must not be null, because ToHashtable reads its Count.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; } // Can be used to add undocumented options in Highcharts

        internal override System.Collections.Hashtable ToHashtable (Highcharts highcharts)
        {
            // Circular reference check
            if (h.Count > 0) {
                return h;
            }            
    
            // Append undocumented custom fields
            if (CustomFields.Count > 0) {
                // Without custom fields, nothing is added, so IsDirty is false and ToJSON returns
                // an empty string.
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
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
