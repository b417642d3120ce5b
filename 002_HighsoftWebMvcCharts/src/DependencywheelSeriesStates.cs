using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Linq;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <p>A wrapper object for all the series options in specific states.</p><p><strong>States</strong></p>
    /// <p><br>For more dynamic changes on hover or select, <a href="#plotOptions.series.point.events">point events</a> with <a href="#Point.setState">Point.setState</a> is more
    /// flexible.</br></p>
    /// </summary>
    public class DependencywheelSeriesStates : BaseObject
	{
        /// <summary>
        /// Container for the rendered values
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of the <see cref="DependencywheelSeriesStates"/> class.
        /// </summary>
		public DependencywheelSeriesStates() 
        {
			// Each state starts as its own default instance, and the check below asks the state
			// itself whether it changed.
			Hover = Hover_DefaultValue = new DependencywheelSeriesStatesHover();
			Inactive = Inactive_DefaultValue = new DependencywheelSeriesStatesInactive();
			Normal = Normal_DefaultValue = new DependencywheelSeriesStatesNormal();
			// Select is built the same way as the other states, so it is written out only when its
			// own IsDirty says it changed.
			Select = Select_DefaultValue = new DependencywheelSeriesStatesSelect();
			CustomFields = new Hashtable();
        }

        /// <summary>
        /// <p>Options for the hovered series. These settings override the <a href="#plotOptions.series">normal</a> state options when a series is moused over or touched.</p>
        /// </summary>
        public DependencywheelSeriesStatesHover Hover { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private DependencywheelSeriesStatesHover Hover_DefaultValue { get; set; }

        /// <summary>
        /// <p>Options for the series when another series is hovered. Typically, in this case the hovered series is highlighted and the others are faded by opacity or other visual attributes for easier comparison. For example see <a href="https://www.highcharts.com/samples/highcharts/plotoptions/series-states-inactive">demo of inactive states</a>.</p>
        /// </summary>
        public DependencywheelSeriesStatesInactive Inactive { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private DependencywheelSeriesStatesInactive Inactive_DefaultValue { get; set; }

        /// <summary>
        /// <p>Options for the normal state.</p>
        /// </summary>
        public DependencywheelSeriesStatesNormal Normal { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private DependencywheelSeriesStatesNormal Normal_DefaultValue { get; set; }

        /// <summary>
        /// <p>Options for the selected state.</p>
        /// </summary>
        public DependencywheelSeriesStatesSelect Select { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private DependencywheelSeriesStatesSelect Select_DefaultValue { get; set; }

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
            // The first non-empty render is cached, so later edits to the states or custom fields
            // are not reflected.
            if(h.Count > 0)
            {
                return h;
            }
            // A state appears only when it has content, so unchanged states are left out of the
            // JSON entirely.
            if (Hover.IsDirty(highcharts)) { h.Add("hover", Hover.ToHashtable(highcharts)); }
            if (Inactive.IsDirty(highcharts)) { h.Add("inactive", Inactive.ToHashtable(highcharts)); }
            if (Normal.IsDirty(highcharts)) { h.Add("normal", Normal.ToHashtable(highcharts)); }
            // The key names here are the lower-case JSON option names and must match what the
            // chart expects.
            if (Select.IsDirty(highcharts)) { h.Add("select", Select.ToHashtable(highcharts)); }
            // Custom fields come last, so a custom "hover", "inactive", "normal" or "select" key
            // is dropped when that state was already written.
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
            // This returns an empty string until ToHashtable has cached something.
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
            // This is true when any state or custom field has content; calling it also fills the
            // cache.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
