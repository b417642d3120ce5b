using Newtonsoft.Json;
using System;
using System.Collections;
using System.CodeDom.Compiler;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Point grouping options for a sonification track. Only values that differ from the
    /// constructor defaults are emitted.
    /// </summary>
    public class PlotOptionsColumnSonificationTracksPointGrouping : BaseObject
    {
        
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Constructor
        /// </summary>
        public PlotOptionsColumnSonificationTracksPointGrouping()
        {
            // Defaults are SEQUENTIAL, enabled, 15 ms and "y". Assigning any of these same values
            // emits nothing.
            this.Algorithm = this.Algorithm_DefaultValue = PlotOptionsColumnSonificationTracksPointGroupingAlgorithm.Minmax;
            // Enabled is nullable, so setting it to null differs from true and emits "enabled"
            // with a null value.
            this.Enabled = this.Enabled_DefaultValue = true;
            // For example, GroupTimespan 15 is omitted, while 20 emits groupTimespan 20.
            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
            this.Prop = this.Prop_DefaultValue = "y";
            this.CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// (Highcharts, Highmaps, Highstock, Gantt Supported only)
        /// The grouping algorithm used in order to group points together.
        /// </summary>
        public PlotOptionsColumnSonificationTracksPointGroupingAlgorithm Algorithm { get ; set; }
        /// <summary>
        /// The default attribute value, see the setter for details.
        /// </summary>
        private PlotOptionsColumnSonificationTracksPointGroupingAlgorithm Algorithm_DefaultValue 
        {
            get; set;
        }
        
        
        /// <summary>
        /// (Highcharts, Highmaps, Highstock, Gantt Supported only)
        /// Whether or not to enable the grouping algorithm on points.
        /// </summary>
        public Boolean? Enabled { get ; set; }
        /// <summary>
        /// The default attribute value, see the setter for details.
        /// </summary>
        private Boolean? Enabled_DefaultValue 
        {
            get; set;
        }
        
        
        /// <summary>
        /// (Highcharts, Highmaps, Highstock, Gantt Supported only)
        /// The time span in milliseconds to group points by. This determines which points fall within the same group, and not how long each group plays. Used in 'series' and 'prop' algorithms. This option doesn't apply if the play or between option is set to a series- or prop-based mapping function
        /// </summary>
        public Double? GroupTimespan { get ; set; }
        /// <summary>
        /// The default attribute value, see the setter for details.
        /// </summary>
        private Double? GroupTimespan_DefaultValue 
        {
            get; set;
        }
        
        
        /// <summary>
        /// (Highcharts, Highmaps, Highstock, Gantt Supported only)
        /// The point property to group points by. Used in the 'prop' algorithm.
        /// </summary>
        public string Prop { get ; set; }
        /// <summary>
        /// The default attribute value, see the setter for details.
        /// </summary>
        private string Prop_DefaultValue 
        {
            get; set;
        }
        
        
        /// <summary>
        /// Map of custom fields.
        /// </summary>
        public Hashtable CustomFields { get ; set; }
        
        /// <summary>
        /// Gets the hashtable representation of the js object
        /// </summary>
        /// <param name="highcharts">highcharts object path for formatting</param>
        /// <returns>
        /// A hashtable representation of the js object
        /// </returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once filled, the cached table is returned as is. Later property changes are not
            // reflected.
            if (h.Count > 0)
            {
                return h;
            }
            if (Algorithm != Algorithm_DefaultValue)
            {
                // The enum name is sent with its first letter lowered, so the member name's
                // spelling decides the emitted text.
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", this.Enabled);
            }
            if (GroupTimespan != GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", this.GroupTimespan);
            }
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", this.Prop);
            }
            if (CustomFields.Count > 0)
            {
                foreach (var item in CustomFields.Keys)
                {
                    {
                        // A custom field cannot override algorithm, enabled, groupTimespan or prop
                        // once that option has been emitted.
                        if (!h.ContainsKey(item))
                        {
                            h.Add(item, CustomFields[item]);
                        }
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Gets the JSON representation of the js object
        /// </summary>
        /// <param name="highcharts">highcharts object path for formatting</param>
        /// <returns>
        /// A JSON representation of the js object
        /// </returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Empty string until ToHashtable or IsDirty has populated the cache.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        /// <summary>
        /// Determines whether the specified object is dirty i.e. has one or more changed attributes
        /// </summary>
        /// <param name="highcharts">highcharts object path for formatting</param>
        /// <returns>
        ///   <c>true</c> if the specified object has one or more changed attributes; otherwise, <c>false</c>.
        /// </returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // True when any option or custom field produced a key. The call also caches the
            // result.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
