namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Point grouping options for speech; only settings that differ from the constructor defaults
    /// are written.
    /// </summary>
    public class BoxplotSeriesSonificationDefaultSpeechOptionsPointGrouping : Highsoft.Web.Mvc.Charts.BaseObject
    {
        /// <summary>
        /// Output cache: once non-empty it is returned unchanged, so later edits, such as setting
        /// Enabled to false, are not reflected.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        /// <summary>
        /// Determines how to proceed when sonifying a series of points. If `seriesOptions`
        /// are not specified, the `pointGrouping` configuration is used for all series that
        /// allow sonification. Set to `false` to disable.
        /// 
        /// **Note:** In Highcharts Core, the `pointGrouping` is disabled by default,
        /// therefore needs to be specifically enabled to use the feature.
        /// </summary>
        public BoxplotSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm { get; set; }
        private BoxplotSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        
        /// <summary>
        /// Whether to group non-destructive points.
        /// </summary>
        public System.Nullable<bool> Enabled { get; set; }
        private System.Nullable<bool> Enabled_DefaultValue { get; set; }
        
        /// <summary>
        /// Time length in milliseconds for the grouping algorithm to aggregate points into.
        /// </summary>
        public System.Nullable<double> GroupTimespan { get; set; }
        private System.Nullable<double> GroupTimespan_DefaultValue { get; set; }
        
        /// <summary>
        /// Data property used to compare the mapped data values when aggregating points
        /// into groups. New values will be picked for each group based on this property for
        /// all available data types, with the exception of a few extended options for
        /// `position`.
        /// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        
        /// <summary>
        /// To make extra custom fields (i.e. properties) possible, for example
        /// callback functions, point.events.mouseOver etc.
        /// </summary>
        public BoxplotSeriesSonificationDefaultSpeechOptionsPointGrouping ()
        {
            // These defaults are never written out. For example, after new() with only
            // GroupTimespan set to 30, the output is {"groupTimespan":30}.
            this.Algorithm = this.Algorithm_DefaultValue = BoxplotSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm.Minmax;
            this.Enabled = this.Enabled_DefaultValue = true;
            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15d;
            this.Prop = this.Prop_DefaultValue = "y";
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
    
            // An enum is written as its name with a lowercased first letter, so Minmax becomes
            // "minmax"; the default is left out.
            if (this.Algorithm != this.Algorithm_DefaultValue)
            {
                h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString())); 
            }
            // Nullable comparison: setting null differs from the default true, so "enabled" is
            // written as null.
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                h.Add("enabled", this.Enabled); 
            }
            // Exact double comparison: 15.0 is left out, while 15.0000001 is written.
            if (this.GroupTimespan != this.GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", this.GroupTimespan); 
            }
            // Prop is compared as text, so assigning "y" again is left out.
            if (this.Prop != this.Prop_DefaultValue)
            {
                h.Add("prop", this.Prop); 
            }
            // Custom keys come last and never replace a named option; a custom "enabled" is
            // ignored when Enabled has been changed.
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
        /// Reads the cache only, so this returns an empty string until ToHashtable has produced at
        /// least one entry.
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
        /// False when everything is at its default, so the parent omits "pointGrouping" and the
        /// browser-side defaults apply.
        /// </summary>
        internal override bool IsDirty(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    
    }
}
