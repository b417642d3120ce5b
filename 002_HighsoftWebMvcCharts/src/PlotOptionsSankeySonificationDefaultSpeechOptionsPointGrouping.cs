#pragma warning disable 1591

namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    
    /// <summary>
    /// Options for grouping point data into speech segments. Grouped segments
    /// combine the values of their points using the chosen algorithm.
    /// </summary>
    public class PlotOptionsSankeySonificationDefaultSpeechOptionsPointGrouping : BaseObject
    {
        /// <summary>
        /// Cache of the serialized options. The first non-empty build is reused, so later edits are
        /// not serialized.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Defaults are stored beside each property so that only changed values reach JSON. For
        /// example, setting GroupTimespan to 15 writes nothing, while 20 writes "groupTimespan":
        /// 20.
        /// </summary>
        public PlotOptionsSankeySonificationDefaultSpeechOptionsPointGrouping()
        {
            this.Algorithm = this.Algorithm_DefaultValue = PlotOptionsSankeySonificationDefaultSpeechOptionsPointGroupingAlgorithm.Minmax;
            this.Enabled = this.Enabled_DefaultValue = true;
            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
            this.Prop = this.Prop_DefaultValue = "y";
            this.CustomFields = new System.Collections.Hashtable();
        }

		/// <summary>
		/// Algorithm used for grouping speech values.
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
        public PlotOptionsSankeySonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm { get; set; }
        private PlotOptionsSankeySonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        
		/// <summary>
		/// Whether to apply point grouping algorithm to speech data or not.
		/// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        
		/// <summary>
		/// Time interval in milliseconds to group speech events into.
		/// Each speech segment will group data no closer together than this minimum
		/// interval. By default, speech segments will not update more often
		/// than 15 milliseconds. If they do, points will be grouped.
		/// </summary>
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }
        
		/// <summary>
		/// What property to apply the grouping algorithm to. For example, if we've
		/// grouped a bunch of points into a single speech segment, which value is
		/// then used to map the pitch? If working with grouping in
		/// the average-mode, this would usually be `y`.
		/// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        

		/// <summary>
		/// A Hasthable containing properties that are not defined and implemented in the Api yet.
		/// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }



        /// <summary>
        /// Emits only the properties that differ from the defaults the constructor set. An
        /// untouched instance yields an empty table.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
			
			if (this.h.Count > 0)
            {
                return this.h;
            }
			
			// The enum name is written with its first letter lowered, for example minmax becomes
			// "minmax". Choosing average again writes nothing.
			if (this.Algorithm != this.Algorithm_DefaultValue)
			{
				this.h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
			}
			// Nullable comparison treats null as different from true, so a null Enabled is written
			// as JSON null.
			if (this.Enabled != this.Enabled_DefaultValue)
			{
				this.h.Add("enabled", Enabled);
			}
			// Value comparison on double? means 15.0 counts as the default, while null or any
			// other number is written.
			if (this.GroupTimespan != this.GroupTimespan_DefaultValue)
			{
				this.h.Add("groupTimespan", GroupTimespan);
			}
			if (this.Prop != this.Prop_DefaultValue)
			{
				this.h.Add("prop", Prop);
			}
			// Custom keys come last and cannot replace a typed key that was already written.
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
        /// Empty string unless ToHashtable has cached entries beforehand.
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
        /// Dirty when any property differs from its default or a custom field exists. The table is
        /// cached as a side effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
#pragma warning restore 1591
