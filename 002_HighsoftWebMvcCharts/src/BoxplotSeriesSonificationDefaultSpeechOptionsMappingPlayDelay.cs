namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Option object with no settings of its own; only entries placed in CustomFields reach the
    /// output.
    /// </summary>
    public class BoxplotSeriesSonificationDefaultSpeechOptionsMappingPlayDelay : Highsoft.Web.Mvc.Charts.BaseObject
    {
        /// <summary>
        /// Output cache: once filled, ToHashtable returns it unchanged, so edits made after the
        /// first call are not reflected.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        /// <summary>
        /// To make extra custom fields (i.e. properties) possible, for example
        /// callback functions, point.events.mouseOver etc.
        /// </summary>
        public BoxplotSeriesSonificationDefaultSpeechOptionsMappingPlayDelay ()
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
            // A non-empty cache is returned as is; an empty result is rebuilt on every call.
            if (h.Count > 0)
            {
              return h;
            }
    
            if (CustomFields.Count > 0)
            {
              foreach (object key in CustomFields.Keys)
              {
                // Skips keys already present, so a custom key never overwrites an entry added
                // earlier.
                if (!h.ContainsKey(key))
                {
                  h.Add(key, CustomFields[key]);
                }
              }
            }
    
            return h;
        }
        
        /// <summary>
        /// Serializes only the cached table and does not build it, so this returns an empty string
        /// until ToHashtable has run.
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
        /// Dirty means at least one entry would be written, so parents leave this object out when
        /// it has nothing to say.
        /// </summary>
        internal override bool IsDirty(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    
    }
}
