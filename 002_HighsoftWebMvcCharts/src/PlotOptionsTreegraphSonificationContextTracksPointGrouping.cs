using System.Collections;
using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for point grouping.
    /// </summary>
    public class PlotOptionsTreegraphSonificationContextTracksPointGrouping : BaseObject
    {
        
        Hashtable h = new Hashtable();
        
        public PlotOptionsTreegraphSonificationContextTracksPointGrouping(){
            // Each default is stored next to its property so ToHashtable can emit only the values
            // the caller changed.
            PlotOptionsTreegraphSonificationContextTracksPointGroupingAlgorithm memberAlgorithm = PlotOptionsTreegraphSonificationContextTracksPointGroupingAlgorithm.Minmax;
            this.Algorithm_DefaultValue = PlotOptionsTreegraphSonificationContextTracksPointGroupingAlgorithm.Minmax;
            this.Algorithm = memberAlgorithm;
            System.Nullable<bool> memberEnabled = new System.Nullable<bool>(true);
            this.Enabled_DefaultValue = memberEnabled;
            this.Enabled = memberEnabled;
            System.Nullable<double> memberGroupTimespan = new System.Nullable<double>(15);
            this.GroupTimespan_DefaultValue = memberGroupTimespan;
            this.GroupTimespan = memberGroupTimespan;
            string memberProp = "y";
            // Prop and its default hold equal strings, and string != compares by value, so an
            // untouched Prop is never emitted.
            this.Prop = this.Prop_DefaultValue = "y";
            this.Prop = memberProp;
            this.CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// The sonification algorithm to use. 
        /// In `first` mode, only the first matching point in each time segment is played. In `minmax` mode,
        /// a point with minimum and a point with maximum value are played in separate tracks. In `average`
        /// mode, the average value is calculated. In `cumsum` mode, the cumulative sum is calculated.
        /// `cumsumup` and `cumsumdown` plays only positive count changes (up) or only negative changes (down).
        /// </summary>
        public PlotOptionsTreegraphSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }
        
        private PlotOptionsTreegraphSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        
        /// <summary>
        /// Whether or not to apply point grouping.
        /// </summary>
        public System.Nullable<bool> Enabled { get; set; }
        
        private System.Nullable<bool> Enabled_DefaultValue { get; set; }
        
        /// <summary>
        /// When point grouping not enabled, the individual time slices can be too small to hear, so they
        /// need to be artificially lengthened. This sets the target group total time in milliseconds.
        /// </summary>
        public System.Nullable<double> GroupTimespan { get; set; }
        
        private System.Nullable<double> GroupTimespan_DefaultValue { get; set; }
        
        /// <summary>
        /// The property to use for calculating the grouped point's value. The property must be a number.
        /// </summary>
        public string Prop { get; set; }
        
        private string Prop_DefaultValue { get; set; }
        
        public Hashtable CustomFields { get; set; }
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // The enum name goes out with its first letter lowered, for example a member named
            // Average is written as "average".
            if (this.Algorithm != Algorithm_DefaultValue)
            {
                h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            }
            
            // Nullable comparison treats null as a value, so setting Enabled to null differs from
            // the default true and is written as "enabled": null.
            if (this.Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", this.Enabled);
            }
            
            // The default is 15; any other value, null included, is written.
            if (this.GroupTimespan != GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", this.GroupTimespan);
            }
            
            if (this.Prop != Prop_DefaultValue)
            {
                h.Add("prop", this.Prop);
            }
            
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    // A named option added above wins over a custom field with the same key,
                    // because the custom field is skipped.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }
        
        /// <summary>
        /// ToJSON reads only the cached table, so it returns "" unless ToHashtable or IsDirty has
        /// already run on this object.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
        
    }
}
