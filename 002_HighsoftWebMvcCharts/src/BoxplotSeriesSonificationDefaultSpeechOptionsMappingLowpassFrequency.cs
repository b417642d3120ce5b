namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// In a filter graph, sets the frequency of the filter type.
    /// </summary>
    public class BoxplotSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency : Highsoft.Web.Mvc.Charts.BaseObject
    {
        /// <summary>
        /// Cache of the output; once non-empty it is never rebuilt, so later CustomFields changes
        /// are not seen.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        /// <summary>
        /// To make extra custom fields (i.e. properties) possible, for example
        /// callback functions, point.events.mouseOver etc.
        /// </summary>
        public BoxplotSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency ()
        {
            CustomFields = new System.Collections.Hashtable();
        }
        
    
        /// <summary>
        /// To make extra custom fields (i.e. properties) possible, for example
        /// callback functions, point.events.mouseOver etc.
        /// </summary>
        public System.Collections.Hashtable CustomFields
        {
            get; set;
        }
    
        //==========================================
        // JSON Magic happens below this line
        //==========================================
    
        /// <summary>
        /// Gets the hash table, used in JSON parsing.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            // An empty result is not cached, so it is recomputed on each call.
            if (h.Count > 0)
            {
              return h;
            }
    
            if (CustomFields.Count > 0)
            {
              foreach (object key in CustomFields.Keys)
              {
                // Keeps the first value for a key and never overwrites an entry already present.
                if (!h.ContainsKey(key))
                {
                  h.Add(key, CustomFields[key]);
                }
              }
            }
    
            return h;
        }
        
        /// <summary>
        /// Serializes only what ToHashtable has cached; it is empty until that has run.
        /// </summary>
        internal override string ToJSON(Highsoft.Web.Mvc.Charts.Highcharts highcharts) 
        {
            if (h.Count > 0) 
            {
                    return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            } 
            else 
            {
                return "";
            }
        }
        
        /// <summary>
        /// With no custom fields this is false and the parent leaves out "frequency".
        /// </summary>
        internal override bool IsDirty(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    
    }
}
