using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Linq;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <p>Options for grouping points before they are played in a sonification track.</p>
    /// </summary>
    public class DependencywheelSeriesSonificationTracksPointGrouping : BaseObject
	{
        /// <summary>
        /// Container for the rendered values
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of the <see cref="DependencywheelSeriesSonificationTracksPointGrouping"/> class.
        /// </summary>
		public DependencywheelSeriesSonificationTracksPointGrouping() 
        {
			// Zero cast to the enum gives the member whose value is 0, and that member is the
			// default, so it is never written out.
			int defaultAlgorithmValue = 0;
            DependencywheelSeriesSonificationTracksPointGroupingAlgorithm algorithmTemporaryValue = (DependencywheelSeriesSonificationTracksPointGroupingAlgorithm)defaultAlgorithmValue;
			Algorithm_DefaultValue = (DependencywheelSeriesSonificationTracksPointGroupingAlgorithm)defaultAlgorithmValue;
			Algorithm = algorithmTemporaryValue;
			// Each default is kept in a second property, so that any value differing from it, null
			// included, gets written out.
			bool? defaultEnabledValue = true;
			Enabled_DefaultValue = defaultEnabledValue;
			Enabled = defaultEnabledValue;
			// For example, GroupTimespan = 15 writes nothing, GroupTimespan = 20 writes 20, and
			// GroupTimespan = null also writes null because null differs from 15.
			double? defaultgroupTimespanValue = 15;
			GroupTimespan_DefaultValue = defaultgroupTimespanValue;
			GroupTimespan = defaultgroupTimespanValue;
			// Strings are compared by value, so setting "y" again counts as unchanged.
			string defaultpropValue = "y";
			Prop_DefaultValue = defaultpropValue;
			Prop = defaultpropValue;
			CustomFields = new Hashtable();
        }

        /// <summary>
        /// <p>The method used to pick the points to play from each group.</p>
        /// </summary>
        public DependencywheelSeriesSonificationTracksPointGroupingAlgorithm Algorithm { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private DependencywheelSeriesSonificationTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

        /// <summary>
        /// <p>Enable or disable point grouping.</p>
        /// </summary>
        public bool? Enabled { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// <p>The time span of each group.</p>
        /// <p><strong>Default value:</strong> 15</p>
        /// </summary>
        public double? GroupTimespan { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private double? GroupTimespan_DefaultValue { get; set; }

        /// <summary>
        /// <p>The point property to group by when applying grouping.</p>
        /// <p><strong>Default value:</strong> y</p>
        /// </summary>
        public string Prop { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private string Prop_DefaultValue { get; set; }

		/// <summary>
		/// Container for custom fields
		/// </summary>
		public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// Renders the object in a serialization-friendly format
        /// </summary>
        /// <param name="highcharts">Highcharts object for which the object is rendered</param>
        /// <returns>Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The first non-empty render is cached, and later property changes are not picked up.
            if(h.Count > 0)
            {
                return h;
            }
            // The enum name is written with a lower-case first letter through the Highcharts
            // helper, so the member's name decides the JSON text.
            if (Algorithm != Algorithm_DefaultValue) { h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString())); }
            // Nullable comparison treats null as different from true, so setting Enabled to null
            // writes an explicit null.
            if (Enabled != Enabled_DefaultValue) { h.Add("enabled", Enabled); }
            if (GroupTimespan != GroupTimespan_DefaultValue) { h.Add("groupTimespan", GroupTimespan); }
            if (Prop != Prop_DefaultValue) { h.Add("prop", Prop); }
            // Named options are added first, so a custom field with the same key as one of them is
            // skipped.
            if (CustomFields.Count > 0)
            {
                foreach (object item in CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        h.Add(item, CustomFields[item]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Renders the object as JSON
        /// </summary>
        /// <param name="highcharts">Calling Highcharts object</param>
        /// <returns>System.String</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // This serializes the cache only, and returns an empty string if no render has put
            // entries into it.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Indicates whether an object has been changed from its default value.
        /// </summary>
        /// <param name="highcharts">Calling Highcharts object</param>
        /// <returns>bool</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // This is true when any option differs from its default or a custom field exists.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
