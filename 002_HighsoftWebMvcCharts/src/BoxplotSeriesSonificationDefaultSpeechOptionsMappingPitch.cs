namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Pitch mapping options; a setting is written only when it differs from the default set in the
    /// constructor.
    /// </summary>
    public class BoxplotSeriesSonificationDefaultSpeechOptionsMappingPitch : Highsoft.Web.Mvc.Charts.BaseObject
    {
        /// <summary>
        /// Output cache: once filled it is returned unchanged, so setting a property after the
        /// first call has no effect on output.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        /// <summary>
        /// Defines the data value property to map the pitch to.
        /// </summary>
        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }
        
        /// <summary>
        /// Used in conjunction with `mapTo` to set the value to map the maximum
        /// pitch to.
        /// </summary>
        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }
        
        /// <summary>
        /// Used in conjunction with `mapTo` to set the value to map the minimum
        /// pitch to.
        /// </summary>
        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }
        
        /// <summary>
        /// Used in conjunction with `mapTo` to set the value where the scale should start.
        /// </summary>
        public System.Collections.Generic.List<double> Scale { get; set; }
        private System.Collections.Generic.List<double> Scale_DefaultValue { get; set; }
        
        /// <summary>
        /// Used in conjunction with `mapTo` to decide which range the value should be
        /// mapped to. Can be either `'x'` or `'y'`.
        /// </summary>
        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }
        
        /// <summary>
        /// To make extra custom fields (i.e. properties) possible, for example
        /// callback functions, point.events.mouseOver etc.
        /// </summary>
        public BoxplotSeriesSonificationDefaultSpeechOptionsMappingPitch ()
        {
            // The default strings stay fixed and are compared below, so assigning "c6" back to Max
            // leaves it out of the output.
            this.MapTo = this.MapTo_DefaultValue = "y";
            this.Max = this.Max_DefaultValue = "c6";
            this.Min = this.Min_DefaultValue = "c2";
            // Scale starts as a shared empty list, so adding to it does not count as a change;
            // only assigning a new list is written.
            this.Scale = this.Scale_DefaultValue = new System.Collections.Generic.List<double>();
            this.Within = this.Within_DefaultValue = "yAxis";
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
            if (h.Count > 0)
            {
              return h;
            }
    
            // String inequality compares text, so only a real change is written; null also counts
            // as a change and is written as null.
            if (this.MapTo != this.MapTo_DefaultValue)
            {
                h.Add("mapTo", this.MapTo); 
            }
            if (this.Max != this.Max_DefaultValue)
            {
                h.Add("max", this.Max); 
            }
            if (this.Min != this.Min_DefaultValue)
            {
                h.Add("min", this.Min); 
            }
            // This is a reference comparison: any new list, even an empty one, is written, while
            // changes to the default list are not.
            if (this.Scale != this.Scale_DefaultValue)
            {
                h.Add("scale", this.Scale); 
            }
            if (this.Within != this.Within_DefaultValue)
            {
                h.Add("within", this.Within); 
            }
            // Custom keys come last and never replace a named option, so a custom "max" is ignored
            // when Max has been changed.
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
        /// Serializes only the cache; it returns an empty string unless ToHashtable has already
        /// filled it.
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
        /// False while every option is at its default and no custom fields are set, so the parent
        /// omits "pitch".
        /// </summary>
        internal override bool IsDirty(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    
    }
}
