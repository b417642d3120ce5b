#pragma warning disable 1591

namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    
    /// <summary>
    /// Options for grouping points during sonification. Grouped points
    /// combine their values using the chosen algorithm.
    /// </summary>
    public class PlotOptionsSankeySonificationPointGrouping : BaseObject
    {
        /// <summary>
        /// Cache of the serialized options. After the first non-empty build, later property changes
        /// are ignored.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Same defaults as the speech grouping: average, enabled, 15 ms and "y". Only deviations
        /// from these values are written.
        /// </summary>
        public PlotOptionsSankeySonificationPointGrouping()
        {
            this.Algorithm = this.Algorithm_DefaultValue = PlotOptionsSankeySonificationPointGroupingAlgorithm.Minmax;
            this.Enabled = this.Enabled_DefaultValue = true;
            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
            this.Prop = this.Prop_DefaultValue = "y";
            this.CustomFields = new System.Collections.Hashtable();
        }

		/// <summary>
		/// Algorithm used for grouping values.
		/// 
		/// Valid values are:
		/// 
		/// * "average": Groups will average out the grouped data points
		/// 
		/// * "minmax": Groups will calculate both minimum and maximum
		/// value for the grouped points.
		/// 
		/// * "firstlast": Groups will select first and last value of
		/// the grouped points.
		/// 
		/// * "sum": Groups will add together the values of the grouped
		/// points, such as on a cumulative frequency graph.
		/// </summary>
        public PlotOptionsSankeySonificationPointGroupingAlgorithm Algorithm { get; set; }
        private PlotOptionsSankeySonificationPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        
		/// <summary>
		/// Whether to apply point grouping algorithm or not.
		/// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        
		/// <summary>
		/// Time interval in milliseconds to group events into.
		/// Each group will hold data no closer together than this minimum
		/// interval. The default is 15 milliseconds.
		/// </summary>
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }
        
		/// <summary>
		/// What property to apply the grouping algorithm to. If working with
		/// grouping in the average-mode, this would usually be `y`.
		/// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        

		/// <summary>
		/// A Hasthable containing properties that are not defined and implemented in the Api yet.
		/// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }



        /// <summary>
        /// Builds a table of the changed values keyed by their JSON names. If nothing changed, the
        /// table is empty and the parent skips "pointGrouping".
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
			
			if (this.h.Count > 0)
            {
                return this.h;
            }
			
			// The enum name is written with a lowered first letter and sent as a string.
			if (this.Algorithm != this.Algorithm_DefaultValue)
			{
				this.h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
			}
			// Comparison on bool? treats null as different from the default true, so null is
			// written as JSON null.
			if (this.Enabled != this.Enabled_DefaultValue)
			{
				this.h.Add("enabled", Enabled);
			}
			// 15 matches the default and is omitted. A null value differs from it and is written.
			if (this.GroupTimespan != this.GroupTimespan_DefaultValue)
			{
				this.h.Add("groupTimespan", GroupTimespan);
			}
			if (this.Prop != this.Prop_DefaultValue)
			{
				this.h.Add("prop", Prop);
			}
			// Custom keys are added only when the key is not already present.
			if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            

			return this.h;
		}
        
        /// <summary>
        /// Empty string unless a previous ToHashtable call cached entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
				return JsonConvert.SerializeObject(this.h);
			}
			return "";
        }



        /// <summary>
        /// Dirty when something changed or a custom field exists. The table is cached as a side
        /// effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
#pragma warning restore 1591
