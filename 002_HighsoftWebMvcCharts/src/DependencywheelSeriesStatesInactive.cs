using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Linq;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <p>Options for the series when another series is hovered. Typically, in this case the hovered series is highlighted and the others are faded by opacity or other visual attributes for easier comparison. For example see <a href="https://www.highcharts.com/samples/highcharts/plotoptions/series-states-inactive">demo of inactive states</a>.</p>
    /// </summary>
    public class DependencywheelSeriesStatesInactive : BaseObject
	{
        /// <summary>
        /// Container for the rendered values
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of the <see cref="DependencywheelSeriesStatesInactive"/> class.
        /// </summary>
		public DependencywheelSeriesStatesInactive() 
        {
			// As in the hover state, Animation and AnimationBool both map to the single JSON key
			// "animation".
			Animation = Animation_DefaultValue = new Animation();
			// A null default means the boolean form is written only once it is set to true or
			// false.
			AnimationBool_DefaultValue = null;
			AnimationBool = null;
			// Enabled defaults to true, so only false or null is written.
			bool? defaultEnabledValue = true;
			Enabled_DefaultValue = defaultEnabledValue;
			Enabled = defaultEnabledValue;
			// Opacity is written only when it is set, since its default is null.
			Opacity_DefaultValue = null;
			Opacity = null;
			CustomFields = new Hashtable();
        }

        /// <summary>
        /// <p>The animation for entering the inactive state.</p>
        /// </summary>
        public Animation Animation { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private Animation Animation_DefaultValue { get; set; }

        /// <summary>
        /// <p>Enables or disables the inactive state animation.</p>
        /// </summary>
        public bool? AnimationBool { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private bool? AnimationBool_DefaultValue { get; set; }

        /// <summary>
        /// <p>Enable animation and other visual effects when the point belongs to a series with active hover state. Animation for inactive state applies only when <code>series.opacity</code> option is changed.</p>
        /// <p><strong>Styled mode only:</strong> Animation is disabled in styled mode.</p>
        /// <p><strong>Defaults to:</strong> true</p>
        /// </summary>
        public bool? Enabled { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// <p>Opacity of series other than the hovered one. Analogous to the <a href="#plotOptions.series.opacity">opacity</a> option.</p>
        /// <p><strong>Styled mode only:</strong> Defining styles through JavaScript in the <code>series.states</code> object is unsupported in styled mode.</p>
        /// </summary>
        public double? Opacity { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private double? Opacity_DefaultValue { get; set; }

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
            // The first non-empty render is cached, so later property changes are not picked up.
            if(h.Count > 0)
            {
                return h;
            }
            // The object form of "animation" is added first, and only when the Animation instance
            // reports changes.
            if (Animation.IsDirty(highcharts)) { h.Add("animation", Animation.ToHashtable(highcharts)); }
            // This writes the boolean form under the same "animation" key, replacing the object form.
            if (AnimationBool != AnimationBool_DefaultValue) { h["animation"] = AnimationBool; }
            if (Enabled != Enabled_DefaultValue) { h.Add("enabled", Enabled); }
            if (Opacity != Opacity_DefaultValue) { h.Add("opacity", Opacity); }
            // Custom fields whose keys match options written above are skipped.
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
            // This returns an empty string until ToHashtable has cached at least one entry.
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
