/*
 * Gathers two nested option objects, Depth and Speed, and any custom keys into a Hashtable for
 * JSON. ToHashtable nests a child's table under "depth" or "speed" only when that child reports
 * IsDirty, then adds custom keys not already present. The table is cached in h: IsDirty returns
 * whether it is non-empty, and ToJSON serializes it without rebuilding, yielding "" if it was
 * never filled.
 */
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Runtime.Serialization.Formatters;

namespace Highsoft.Web.Mvc.Charts
{
    public class ErrorbarSeriesSonificationContextTracksMappingTremolo : BaseObject
    {
        /// <summary>
        /// Built table, reused by every later ToHashtable call once it holds an entry, so changes
        /// made after that are ignored.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Default constructor
        /// </summary>
        public ErrorbarSeriesSonificationContextTracksMappingTremolo()
        {
            // Depth and Speed must stay non-null, since ToHashtable calls IsDirty on them. A
            // replacement child counts only if its own table has entries.
            Depth = Depth_DefaultValue = new ErrorbarSeriesSonificationContextTracksMappingTremoloDepth();
            Speed = Speed_DefaultValue = new ErrorbarSeriesSonificationContextTracksMappingTremoloSpeed();

            CustomFields = new Hashtable();
        }

        public ErrorbarSeriesSonificationContextTracksMappingTremoloDepth Depth { get; set; }
        private ErrorbarSeriesSonificationContextTracksMappingTremoloDepth Depth_DefaultValue { get; set; }

        public ErrorbarSeriesSonificationContextTracksMappingTremoloSpeed Speed { get; set; }
        private ErrorbarSeriesSonificationContextTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }

        /// <summary>
        /// A collection of strings associated with unrecognised options.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Convert the ErrorbarSeriesSonificationContextTracksMappingTremolo object to a Hashtable.
        /// </summary>
        /// <returns>Returns a Hashtable object.</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) { return h; }

            // IsDirty builds and caches the child's table, and the following ToHashtable returns
            // that same cached table for nesting.
            if (Depth.IsDirty(highcharts)) { h.Add("depth", Depth.ToHashtable(highcharts)); }
            if (Speed.IsDirty(highcharts)) { h.Add("speed", Speed.ToHashtable(highcharts)); }

            #region CustomFields
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    // A custom "depth" or "speed" key is dropped if the child already supplied
                    // that key.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            #endregion

            return h;
        }

        /// <summary>
        /// Convert the ErrorbarSeriesSonificationContextTracksMappingTremolo object into a Json string.
        /// </summary>
        /// <returns>Returns a Json string.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else { return ""; }
        }

        /// <summary>
        /// Check if this is dirty.
        /// </summary>
        /// <returns>Returns a bool value.</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
