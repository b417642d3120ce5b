/*
 * Describes a tremolo mapping as two nested option objects, depth and speed, and builds a
 * Hashtable of only the parts that carry values. Each child answers through its own IsDirty and
 * ToHashtable, and the first non-empty result is cached in h, so ToJSON depends on an earlier
 * ToHashtable or IsDirty call.
 */
using System.Collections;
using System.Dynamic;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class WindbarbSeriesSonificationContextTracksMappingTremolo : BaseObject
    {
        /// <summary>
        /// Cache of the built options; once it holds an entry, later property changes no longer
        /// reach ToHashtable or ToJSON.
        /// </summary>
        Hashtable h = new Hashtable();

        public WindbarbSeriesSonificationContextTracksMappingTremoloDepth Depth { get; set; }
        private WindbarbSeriesSonificationContextTracksMappingTremoloDepth Depth_DefaultValue { get; set; }

        /// <summary>
		/// Tremolo speed.
		/// </summary>
        public WindbarbSeriesSonificationContextTracksMappingTremoloSpeed Speed { get; set; }
        private WindbarbSeriesSonificationContextTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }
        
        /// <summary>
        /// Adds props not currently supported by the Highcharts wrapper in Highsoft.Web.Mvc.Charts.
        /// See the official Highcharts API documentation at api.highcharts.com for available properties.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        public WindbarbSeriesSonificationContextTracksMappingTremolo()
        {
            // Each instance gets its own Depth and Speed, so both start non-null and callers can
            // fill their CustomFields in place.
            Depth = Depth_DefaultValue = new WindbarbSeriesSonificationContextTracksMappingTremoloDepth();
            Speed = Speed_DefaultValue = new WindbarbSeriesSonificationContextTracksMappingTremoloSpeed();

            CustomFields = new Hashtable();
        }

        /// <returns>A Hashtable representation of this object.</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty result is rebuilt on each call; a non-empty one is returned from here
            // unchanged.
            if (h.Count > 0) { return h; }
            // A child is written only when its own hashtable has entries, so an untouched Depth
            // adds no "depth" key.
            if (Depth.IsDirty(highcharts)) { h.Add("depth", Depth.ToHashtable(highcharts)); }
            if (Speed.IsDirty(highcharts)) { h.Add("speed", Speed.ToHashtable(highcharts)); }
            if (this.CustomFields.Count > 0)
            {
                // Built keys win: a custom "speed" is dropped when Speed is dirty, but used when
                // it is not.
                foreach (object key in this.CustomFields.Keys) { if (!(h.ContainsKey(key))) { h.Add(key, this.CustomFields[key]); } }
            }
            return h;
        }

        /// <returns>A JSON representation of this object.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes the cache without building it, so calling this first gives an empty
            // string.
            if (h.Count > 0) { return JsonConvert.SerializeObject(h); }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Building here also fills the cache as a side effect.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
