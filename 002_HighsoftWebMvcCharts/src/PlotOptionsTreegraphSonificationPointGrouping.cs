using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for point grouping, proving higher performance for large datasets with some effect
    /// on timing accuracy. It is generally recommended to have this behavior on,
    /// especially for large datasets.
    /// </summary>
    public class PlotOptionsTreegraphSonificationPointGrouping : BaseObject
    {
        
        /// <summary>
        /// Cache of emitted settings. Once it is non-empty, later property edits are ignored,
        /// because ToHashtable returns this table as it stands.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// The algorithm for deciding if a point is within the timespan or not
        /// </summary>
        public PlotOptionsTreegraphSonificationPointGroupingAlgorithm Algorithm { get; set; }
        private PlotOptionsTreegraphSonificationPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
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
        /// Creates a new instance of the PlotOptionsTreegraphSonificationPointGrouping class with defaults.
        /// </summary>
        public PlotOptionsTreegraphSonificationPointGrouping()
        {
            // Each default is kept in a private twin used only for comparison in ToHashtable. Both
            // must change together.
            this.Algorithm = this.Algorithm_DefaultValue = PlotOptionsTreegraphSonificationPointGroupingAlgorithm.Minmax;
            this.Enabled = this.Enabled_DefaultValue = true;
            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
            this.Prop = this.Prop_DefaultValue = "y";
            this.CustomFields = new Hashtable();            
        }
        
        /// <summary>
        /// Emits only settings that differ from the defaults, plus custom fields. An all-default
        /// object yields an empty table, which is rebuilt on each call rather than cached.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if(this.h.Count > 0)
            {
                return this.h;
            }
            
            // The enum is written by name with its first letter lowered, for example Minmax
            // becomes "minmax".
            if(this.Algorithm != this.Algorithm_DefaultValue)
            {
                this.h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));    
            }
            if(this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);    
            }
            // Nullable comparison is by value. 15 is omitted, while null is emitted because it
            // differs from 15.
            if(this.GroupTimespan != this.GroupTimespan_DefaultValue)
            {
                this.h.Add("groupTimespan", this.GroupTimespan);    
            }
            if(this.Prop != this.Prop_DefaultValue)
            {
                this.h.Add("prop", this.Prop);    
            }
            // Custom keys that collide with a built-in key already added are skipped, so the typed
            // property always wins.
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
        /// Reads the cache without filling it. Call ToHashtable or IsDirty first, or the result is
        /// "".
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
        /// Builds the table as a side effect, so the first dirty check fixes what is emitted from
        /// then on.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
