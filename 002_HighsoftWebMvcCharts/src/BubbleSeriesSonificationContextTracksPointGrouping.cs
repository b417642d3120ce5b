using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for grouping the points before sonifying them.
    /// </summary>
    public class BubbleSeriesSonificationContextTracksPointGrouping : BaseObject
    {
        /// <summary>
        /// Cache of the entries this object writes. It is filled by the first ToHashtable call that
        /// finds anything to write, and reused after that.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// Algorithm used for point grouping.
        /// </summary>
        public BubbleSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }
        private BubbleSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        
        /// <summary>
        /// Whether to apply the grouping algorithm or not.
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        
        /// <summary>
        /// The smallest timespan that can be sonified when grouping is on. For example, if the average time between two points is 20 ms, but `groupTimespan` is 40 ms, then the points will be grouped together as the audible difference between them is too small.
        /// </summary>
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }
        
        /// <summary>
        /// The property to use when calculating the avarage of the property that is being grouped by.
        /// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        
        /// <summary>
        /// Contains all the custom fields that can be on the object.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// Each option starts equal to its _DefaultValue twin, so a fresh instance writes nothing
        /// and IsDirty returns false.
        /// </summary>
        public BubbleSeriesSonificationContextTracksPointGrouping()
        {
            Algorithm = Algorithm_DefaultValue = BubbleSeriesSonificationContextTracksPointGroupingAlgorithm.Minmax;
            Enabled = Enabled_DefaultValue = true;
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// Returns a Hashtable representation of the object.
        /// </summary>
        /// <returns>
        /// A hashtable representation of the object.
        /// </returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A parent calls IsDirty and then ToHashtable, so the second call returns here.
            // Rebuilding would call Hashtable.Add on keys already present, which throws. Options
            // changed after the first non-empty result are not picked up.
            if (h.Count > 0)
            {
                return h;
            }
        
            // Only members other than minmax are written, after their name passes through
            // FirstCharacterToLower.
            if (Algorithm != Algorithm_DefaultValue)
            {
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
        
            // Lifted nullable comparison: null differs from true, so setting Enabled to null
            // writes "enabled": null.
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
        
            // Exact double comparison: 15.0 is skipped, 15.0001 is written.
            if (GroupTimespan != GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", GroupTimespan);
            }
        
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }
        
            if (CustomFields.Count > 0)
            {
                // Runs after the named options, so named options win on a shared key. A custom
                // "prop" is dropped once Prop differs from "y", and kept while it is still "y".
                foreach (var key in CustomFields.Keys)
                {
                    // Do not add the custom field if it already exists in the list
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
        
            return h;
        }
        
        /// <summary>
        /// Returns a JSON string representation of the object.
        /// </summary>
        /// <returns>
        /// A JSON string representation of the object.
        /// </returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Reads only the cache and never builds it. Before a non-empty ToHashtable call this
            // returns "" rather than "{}".
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        
        /// <summary>
        /// States whether any of the properties on the object has been set.
        /// </summary>
        /// <returns>
        /// True if any property is been set. False otherwise.
        /// </returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Fills the cache as a side effect.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
