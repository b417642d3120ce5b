using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for point grouping used when the speech option is active.
    /// </summary>
    public class PlotOptionsTreegraphSonificationDefaultSpeechOptionsPointGrouping : BaseObject
    {
        
        /// <summary>
        /// Cache of emitted settings. Once it holds anything, ToHashtable returns it unchanged, so
        /// property edits made after the first non-empty build are never emitted.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// The algorithm for deciding if a point is within the timespan or not
        /// </summary>
        public PlotOptionsTreegraphSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm { get; set; }
        private PlotOptionsTreegraphSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        /// <summary>
        /// Whether to group by time span. If false, no grouping.
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        /// <summary>
        /// Timespan in milliseconds
        /// </summary>
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }
        /// <summary>
        /// The property of the time grouping algorithm that returns the property to compare between
        /// points to see if they should be grouped.
        /// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        /// <summary>
        /// CustomFields is used to print out properties that have not been added to this class yet.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// Creates a new instance of the PlotOptionsTreegraphSonificationDefaultSpeechOptionsPointGrouping class with defaults.
        /// </summary>
        public PlotOptionsTreegraphSonificationDefaultSpeechOptionsPointGrouping()
        {
            // Each default is stored twice, as the live value and as the value ToHashtable
            // compares against. Change both together, or the setting will be emitted when it
            // should not be, or dropped when it should be emitted.
            this.Algorithm = this.Algorithm_DefaultValue = PlotOptionsTreegraphSonificationDefaultSpeechOptionsPointGroupingAlgorithm.Minmax;
            this.Enabled = this.Enabled_DefaultValue = true;
            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
            this.Prop = this.Prop_DefaultValue = "y";
            this.CustomFields = new Hashtable();            
        }
        
        /// <summary>
        /// Emits only settings that differ from the constructor defaults. With nothing changed, the
        /// result is empty and is rebuilt on every call, because only a non-empty table is cached.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if(this.h.Count > 0)
            {
                return this.h;
            }
            
            // The enum name goes out with its first letter lowered, so Minmax is written as
            // "minmax".
            if(this.Algorithm != this.Algorithm_DefaultValue)
            {
                this.h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));    
            }
            if(this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);    
            }
            // A nullable double is compared by value, so 15.0 counts as the default and is
            // omitted. Setting null differs from 15, so it is emitted as a null value.
            if(this.GroupTimespan != this.GroupTimespan_DefaultValue)
            {
                this.h.Add("groupTimespan", this.GroupTimespan);    
            }
            // A string is compared by value, so a new "y" string is still treated as the default.
            if(this.Prop != this.Prop_DefaultValue)
            {
                this.h.Add("prop", this.Prop);    
            }
            // A custom field never overrides a built-in key that was already added above; the
            // built-in value wins.
            if(this.CustomFields.Count > 0)
            {
                foreach(var key in this.CustomFields.Keys)
                {
                    if(!this.h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);                    
                    }
                }            
            }
            return this.h;
        }
        /// <summary>
        /// Serializes only the cached table and does not build it. Before ToHashtable or IsDirty
        /// has run, this returns "" even when settings have changed.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        
        /// <summary>
        /// Has the side effect of building and, if non-empty, freezing the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
