using System;
using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public class ScatterSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency : BaseObject
    {
        
        /// <summary>
        /// Cache of the serialized options. The first ToHashtable or IsDirty call fills it, and it
        /// is returned unchanged afterwards, so later edits to CustomFields are ignored.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        /// <summary>
        /// Constructs a new ScatterSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency object.
        /// You can set the properties on the object directly, using the addOptions function on the Highcharts object, or when you add
        /// the object to its parent object.
        /// </summary>

        public ScatterSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency()
        {
            
            // This class has no named options, so the output is only these entries. When
            // CustomFields is empty the object is never dirty.
            CustomFields = new System.Collections.Hashtable();
        }
        /// <summary>
        /// Allow any other fields to be stored in the object.
        /// </summary>
        public System.Collections.Hashtable CustomFields {get; set;}
        /// <summary>
        /// Method to convert the object to Hashtable which is sutiable format to use for JSON conversion.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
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
        /// Method to convert the object to JSON format of hashtable data. This is used when generating the client-side code.
        /// </summary>
        internal override System.String ToJSON(Highcharts highcharts) {
            // Returns an empty string until ToHashtable or IsDirty has filled the cache.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Method to check, whether the object has been modified.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // This fills the cache as a side effect, which fixes the output at the current
            // CustomFields.
            return ToHashtable(highcharts).Count > 0;
        }
        
    }
}
