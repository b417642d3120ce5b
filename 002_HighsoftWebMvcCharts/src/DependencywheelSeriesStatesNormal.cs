using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Linq;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <p>Options for the normal state.</p>
    /// </summary>
    public class DependencywheelSeriesStatesNormal : BaseObject
	{
        /// <summary>
        /// Container for the rendered values
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of the <see cref="DependencywheelSeriesStatesNormal"/> class.
        /// </summary>
		public DependencywheelSeriesStatesNormal() 
        {
			Animation = Animation_DefaultValue = new Animation();
			// Unlike the hover and inactive states, AnimationBool defaults to true here, so only
			// false or null is written.
			bool? defaultAnimationBoolValue = true;
			AnimationBool_DefaultValue = defaultAnimationBoolValue;
			AnimationBool = defaultAnimationBoolValue;
			CustomFields = new Hashtable();
        }

        /// <summary>
        /// <p>The animation for returning to the normal state.</p>
        /// </summary>
        public Animation Animation { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private Animation Animation_DefaultValue { get; set; }

        /// <summary>
        /// <p>Enables or disables the animation for returning to the normal state.</p>
        /// <p><strong>Defaults to:</strong> true</p>
        /// </summary>
        public bool? AnimationBool { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private bool? AnimationBool_DefaultValue { get; set; }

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
            // The object form is written only when the Animation instance reports changes.
            if (Animation.IsDirty(highcharts)) { h.Add("animation", Animation.ToHashtable(highcharts)); }
            // This writes to the same "animation" key as the line above.
            if (AnimationBool != AnimationBool_DefaultValue) { h["animation"] = AnimationBool; }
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
            // This is true when either animation form or a custom field differs from its default.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
