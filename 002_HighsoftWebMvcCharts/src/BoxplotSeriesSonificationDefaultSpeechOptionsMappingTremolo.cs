namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Groups the depth and speed sub-options; each is written only if it has content of its own.
    /// </summary>
    public class BoxplotSeriesSonificationDefaultSpeechOptionsMappingTremolo : Highsoft.Web.Mvc.Charts.BaseObject
    {
        /// <summary>
        /// Output cache: once filled it is returned unchanged, so later edits to Depth, Speed or
        /// CustomFields are ignored.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        /// <summary>
        /// Skip modulation if depth is below this value. Value ranges from 0 (no
        /// modulation) to 1 (full modulation).
        /// </summary>
        public BoxplotSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth { get; set; }
        private BoxplotSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }
        
        /// <summary>
        /// Tremolo speed in Hz.
        /// </summary>
        public BoxplotSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed { get; set; }
        private BoxplotSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }
        
        /// <summary>
        /// To make extra custom fields (i.e. properties) possible, for example
        /// callback functions, point.events.mouseOver etc.
        /// </summary>
        public BoxplotSeriesSonificationDefaultSpeechOptionsMappingTremolo ()
        {
            // Value and default share one instance; output depends on the child's IsDirty, so
            // edits to this instance still appear.
            this.Depth = this.Depth_DefaultValue = new BoxplotSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth();
            this.Speed = this.Speed_DefaultValue = new BoxplotSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed();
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
    
            // Called on the property, so setting Depth to null throws here.
            if (this.Depth.IsDirty(highcharts))
            {
                // Nests the child's table, which becomes a JSON object under "depth".
                h.Add("depth", this.Depth.ToHashtable(highcharts));
            }
            if (this.Speed.IsDirty(highcharts))
            {
                h.Add("speed", this.Speed.ToHashtable(highcharts));
            }
            // Custom keys run after the named options, so a custom "depth" or "speed" is dropped
            // when that option is already present.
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
        /// True when anything would be written, which decides whether the parent includes
        /// "tremolo".
        /// </summary>
        internal override bool IsDirty(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    
    }
}
