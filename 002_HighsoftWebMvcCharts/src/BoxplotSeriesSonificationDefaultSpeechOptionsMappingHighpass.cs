namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Groups the frequency and resonance sub-options; each is written only if it has content of
    /// its own.
    /// </summary>
    public class BoxplotSeriesSonificationDefaultSpeechOptionsMappingHighpass : Highsoft.Web.Mvc.Charts.BaseObject
    {
        /// <summary>
        /// Output cache: once filled it is returned unchanged, so later edits to Frequency,
        /// Resonance or CustomFields are ignored.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        /// <summary>
        /// In a filter graph, sets the frequency of the filter type.
        /// </summary>
        public BoxplotSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency Frequency { get; set; }
        private BoxplotSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; }
        
        /// <summary>
        /// In a filter graph, sets the resonance of the filter type.
        /// </summary>
        public BoxplotSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance Resonance { get; set; }
        private BoxplotSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; }
        
        /// <summary>
        /// To make extra custom fields (i.e. properties) possible, for example
        /// callback functions, point.events.mouseOver etc.
        /// </summary>
        public BoxplotSeriesSonificationDefaultSpeechOptionsMappingHighpass ()
        {
            // The same instance is stored as value and default, but output depends on IsDirty, not
            // on reference equality, so edits to this instance still appear.
            this.Frequency = this.Frequency_DefaultValue = new BoxplotSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new BoxplotSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance();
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
            // A non-empty cache short-circuits the rebuild; an empty one is rebuilt on every call.
            if (h.Count > 0)
            {
              return h;
            }
    
            // Called on the property, so setting Frequency to null throws here.
            if (this.Frequency.IsDirty(highcharts))
            {
                // Nests the child's table, which becomes a JSON object under "frequency".
                h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            if (this.Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            }
            // Custom keys run after the named options, so a custom "frequency" or "resonance" is
            // dropped when that option is already present.
            if (CustomFields.Count > 0)
            {
              foreach (object key in CustomFields.Keys)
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
        /// Reads the cache only; it gives an empty string unless ToHashtable has filled it first.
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
        /// True when anything would be written, which decides whether the parent includes this
        /// object.
        /// </summary>
        internal override bool IsDirty(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    
    }
}
