using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Linq;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <p>The animation for entering the inactive state.</p>
    /// </summary>
    public class DependencywheelSeriesStatesInactiveAnimation : BaseObject
	{
        /// <summary>
        /// Container for the rendered values
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of the <see cref="DependencywheelSeriesStatesInactiveAnimation"/> class.
        /// </summary>
		public DependencywheelSeriesStatesInactiveAnimation() 
        {
			// 150 is the default, so only a different duration, or null, is written.
			double? defaultDurationValue = 150;
			Duration_DefaultValue = defaultDurationValue;
			Duration = defaultDurationValue;
			CustomFields = new Hashtable();
        }

        /// <summary>
        /// <p>The duration of the opacity animation in milliseconds.</p>
        /// <p><strong>Defaults to:</strong> 150</p>
        /// </summary>
        public double? Duration { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private double? Duration_DefaultValue { get; set; }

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
            // A cached result wins over any later change to Duration.
            if(h.Count > 0)
            {
                return h;
            }
            // For example, Duration = 0 writes 0, because it differs from 150.
            if (Duration != Duration_DefaultValue) { h.Add("duration", Duration); }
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
            // This is true when Duration differs from 150 or a custom field exists.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
