using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Linq;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <p>Volume, or loudness, of the track.</p>
    /// </summary>
    public class DependencywheelSeriesSonificationTracksMappingVolume : BaseObject
	{
        /// <summary>
        /// Container for the rendered values
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of the <see cref="DependencywheelSeriesSonificationTracksMappingVolume"/> class.
        /// </summary>
		public DependencywheelSeriesSonificationTracksMappingVolume() 
        {
			// With no named options, custom fields are the only thing this object can output.
			CustomFields = new Hashtable();
        }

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
            // A cached result wins over any later edits to CustomFields.
            if(h.Count > 0)
            {
                return h;
            }
            if (CustomFields.Count > 0)
            {
                foreach (object item in CustomFields.Keys)
                {
                    // Existing keys are kept, and the first value stored under a key wins.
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
            // This is true only when a custom field has been added before the first render.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
