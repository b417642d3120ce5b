using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Configuration for the default point grouping algorithm for speech
    /// event definitions.
    /// </summary>
    public class PlotOptionsScatterSonificationDefaultSpeechOptionsPointGrouping : BaseObject
    {
        /// <summary>
        /// The cached output. Property changes made after the first non-empty build are not
        /// reflected.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsScatterSonificationDefaultSpeechOptionsPointGrouping()
        {
			// Defaults match the values listed in the constructor. Properties left at them are
			// omitted from the output.
			this.Algorithm = Algorithm_DefaultValue = PlotOptionsScatterSonificationDefaultSpeechOptionsPointGroupingAlgorithm.First;
			this.Enabled = Enabled_DefaultValue = true;
			// A nullable default of 15. Setting it to null differs from 15, so "groupTimespan":
			// null is emitted.
			this.GroupTimespan = GroupTimespan_DefaultValue = 15;
			this.Prop = Prop_DefaultValue = "y";
			CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Determines how data in a given group is represented when grouping
        /// data for speech.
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
        public PlotOptionsScatterSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm { get; set; }
			private PlotOptionsScatterSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        /// <summary>
        /// Whether or not to enable point grouping for speech events. Point
        /// grouping is enabled by default for the predefined speech events of
        /// `sonify` and `speak`.
        /// </summary>
        public bool? Enabled { get; set; }
			private bool? Enabled_DefaultValue { get; set; }
        /// <summary>
        /// The gap between a point and the next in the same speech event, in
        /// milliseconds, before they will be treated as separate events when
        /// grouping for speech. For the `speak` or `sonify` events, this value
        /// should represent the time a human takes to describe a value of data.
        /// </summary>
        public double? GroupTimespan { get; set; }
			private double? GroupTimespan_DefaultValue { get; set; }
        /// <summary>
        /// The prop that grouping algorithm is applied to for generating the
        /// speech grouping definition for a definition event.
        /// </summary>
        public string Prop { get; set; }
			private string Prop_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty table is reused as is.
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
			// Named options win over custom keys with the same name, because custom keys are only
			// added when absent.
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
        /// Empty string until a non-empty table exists.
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
            // Builds and caches the table as a side effect.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
