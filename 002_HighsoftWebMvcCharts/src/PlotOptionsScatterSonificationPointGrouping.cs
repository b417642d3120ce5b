using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The default point grouping algorithm for sonification.
    /// </summary>
    public class PlotOptionsScatterSonificationPointGrouping : BaseObject
    {
        /// <summary>
        /// Holds the built table. After the first non-empty build, it is returned even if
        /// properties change.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsScatterSonificationPointGrouping()
        {
			// Every default is stored so that only changed values are emitted.
			this.Algorithm = Algorithm_DefaultValue = PlotOptionsScatterSonificationPointGroupingAlgorithm.First;
			this.Enabled = Enabled_DefaultValue = true;
			// Changing this to null counts as a change from 15 and is emitted as null.
			this.GroupTimespan = GroupTimespan_DefaultValue = 15;
			this.Prop = Prop_DefaultValue = "y";
			CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Determines how data in a given group is represented when grouping
        /// data for sonification.
        ///
        /// `first`: Use the first data point in the group.
        ///
        /// `last`: Use the last data point in the group.
        ///
        /// `mean`: Return the mean value of all datapoints in the group.
        ///
        /// `middle`: Return the middle data point in the group. For an even
        /// number of data points, average both middle points.
        ///
        /// `minMax`: Return the min and max values in the group.
        /// </summary>
        public PlotOptionsScatterSonificationPointGroupingAlgorithm Algorithm { get; set; }
			private PlotOptionsScatterSonificationPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        /// <summary>
        /// Whether or not to enable point grouping for sonification. Point
        /// grouping is enabled by default for the default sonification event and
        /// the predefined speech events of `sonify` and `speak`.
        /// </summary>
        public bool? Enabled { get; set; }
			private bool? Enabled_DefaultValue { get; set; }
        /// <summary>
        /// The gap between a point and the next in the same sonification event,
        /// in milliseconds, before they will be treated as separate events when
        /// grouping for sonification. For the `sonify` or `speak` events, this
        /// value should represent the time a human takes to describe a value of
        /// data.
        /// </summary>
        public double? GroupTimespan { get; set; }
			private double? GroupTimespan_DefaultValue { get; set; }
        /// <summary>
        /// The prop that grouping algorithm is applied to for sonification. For
        /// example, the scatterplot chart type has `x`, `y`, and `z` values
        /// stored in a point object, but `y` is typically used for grouping.
        /// This property also has the ability to group by pseudo-props, such as
        /// `plotX` or `category`. See series for type  object.pointInterface
        /// object.prop for further reference.
        /// </summary>
        public string Prop { get; set; }
			private string Prop_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Only a non-empty cache short-circuits. An all-default object is rebuilt on every
            // call.
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // Algorithm
            if (Algorithm != Algorithm_DefaultValue) {
                this.h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
			// Enabled
            if (Enabled != Enabled_DefaultValue) {
                this.h.Add("enabled", Enabled);
            }
			// GroupTimespan
            if (GroupTimespan != GroupTimespan_DefaultValue) {
                this.h.Add("groupTimespan", GroupTimespan);
            }
			// Prop
            if (Prop != Prop_DefaultValue) {
                this.h.Add("prop", Prop);
            }
			// Custom keys cannot override a named option that is already present.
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
        /// Serializes only the cached table, so the empty string also covers the case where nothing
        /// has been built yet.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // This call builds the table and fixes it from here on.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
