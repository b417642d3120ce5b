using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Linq;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <p>Tremolo, or amplitude modulation on the track. When this object is defined, it
    /// causes faster amplitude changes on the track when a data property is
    /// mapped. Related to the <a href="#series.sonification.tracks.highpass">highpass</a> and <a href="#series.sonification.tracks.lowpass">lowpass</a> parameters.</p>
    /// </summary>
    public class DependencywheelSeriesSonificationTracksMappingTremolo : BaseObject
	{
        /// <summary>
        /// Container for the rendered values
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of the <see cref="DependencywheelSeriesSonificationTracksMappingTremolo"/> class.
        /// </summary>
		public DependencywheelSeriesSonificationTracksMappingTremolo() 
        {
			// Each child starts as the same instance as its default, and only the child's own
			// IsDirty decides whether it is written out.
			Depth = Depth_DefaultValue = new DependencywheelSeriesSonificationTracksMappingTremoloDepth();
			// Replacing Speed with a new, unchanged instance still renders nothing, because the
			// check below asks the child and does not compare references.
			Speed = Speed_DefaultValue = new DependencywheelSeriesSonificationTracksMappingTremoloSpeed();
			CustomFields = new Hashtable();
        }

        /// <summary>
        /// <p>Depth of the tremolo, which can be mapped to a data value.</p>
        /// </summary>
        public DependencywheelSeriesSonificationTracksMappingTremoloDepth Depth { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private DependencywheelSeriesSonificationTracksMappingTremoloDepth Depth_DefaultValue { get; set; }

        /// <summary>
        /// <p>Speed of the tremolo, which can be mapped to a data value.</p>
        /// </summary>
        public DependencywheelSeriesSonificationTracksMappingTremoloSpeed Speed { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private DependencywheelSeriesSonificationTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }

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
            // The first non-empty render is cached, so changes made later to Depth, Speed or
            // custom fields do not reach the output.
            if(h.Count > 0)
            {
                return h;
            }
            // A child appears under its key only when it has something to write, so "depth" is
            // left out rather than written as an empty object.
            if (Depth.IsDirty(highcharts)) { h.Add("depth", Depth.ToHashtable(highcharts)); }
            if (Speed.IsDirty(highcharts)) { h.Add("speed", Speed.ToHashtable(highcharts)); }
            // Custom fields are merged after the named options, so a custom "depth" or "speed" key
            // is dropped when that child was already written.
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
            // This serializes only what an earlier ToHashtable call cached; it does not render by
            // itself.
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
            // This is true when either child or any custom field has content; rendering here also
            // fills the cache.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
