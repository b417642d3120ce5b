using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Linq;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <p>Delays are multiplied with this factor. Note that a track can have a
    /// speed mapping as well, causing it to play faster towards the end of the
    /// series.</p>
    /// </summary>
    public class DependencywheelSeriesSonificationTracksMappingPlayDelay : BaseObject
	{
        /// <summary>
        /// Container for the rendered values
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of the <see cref="DependencywheelSeriesSonificationTracksMappingPlayDelay"/> class.
        /// </summary>
		public DependencywheelSeriesSonificationTracksMappingPlayDelay() 
        {
			// Starts empty, so an untouched instance renders nothing and reports itself as
			// unchanged.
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
            // Once the cache holds entries it is returned as is, so properties or custom fields
            // changed after the first render are not read again.
            if(h.Count > 0)
            {
                return h;
            }
            if (CustomFields.Count > 0)
            {
                // Keys already in the cache are never overwritten, so a custom field cannot
                // replace a value that is already there.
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
            // This reads only the cache and does not render, so it returns an empty string until
            // ToHashtable has filled it.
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
            // This object has no options of its own, so it counts as changed only when it holds at
            // least one custom field.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
