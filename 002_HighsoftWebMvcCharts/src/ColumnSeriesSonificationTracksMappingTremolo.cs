/*
 * Combines two child option objects, Depth and Speed, with any CustomFields into one cached
 * Hashtable. Each child is added under its key only when its IsDirty finds content. Custom entries
 * are added only for keys the children left unused. IsDirty populates the cache, and ToJSON
 * serializes it, so ToJSON returns the empty string until a build has happened.
 */
using System;
using System.Collections;
using System.Dynamic;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Generated class ColumnSeriesSonificationTracksMappingTremolo
    /// </summary>
    public class ColumnSeriesSonificationTracksMappingTremolo : BaseObject
    {
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Generated constructor
        /// </summary>
        public ColumnSeriesSonificationTracksMappingTremolo()
        {
            // Property and default share one new instance. Whether Depth is written depends on its
            // IsDirty, not on identity with the default.
            this.Depth = this.Depth_DefaultValue = new ColumnSeriesSonificationTracksMappingTremoloDepth();
            this.Speed = this.Speed_DefaultValue = new ColumnSeriesSonificationTracksMappingTremoloSpeed();
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Generated field Depth
        /// </summary>    
        public ColumnSeriesSonificationTracksMappingTremoloDepth Depth { get; set; }
        private ColumnSeriesSonificationTracksMappingTremoloDepth Depth_DefaultValue { get; set; }

        /// <summary>
        /// Generated field Speed
        /// </summary>    
        public ColumnSeriesSonificationTracksMappingTremoloSpeed Speed { get; set; }
        private ColumnSeriesSonificationTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }

        /// <summary>
        /// Generated field CustomFields
        /// </summary>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // --- BEGIN ENUM AND CLASS CHECKS
            if (this.Depth.IsDirty(highcharts))
            {
                // IsDirty already ran the child's ToHashtable, so this returns the child's cached
                // table, and the parent holds that reference.
                h.Add("depth", this.Depth.ToHashtable(highcharts));
            }

            if (this.Speed.IsDirty(highcharts))
            {
                h.Add("speed", this.Speed.ToHashtable(highcharts));
            }

            // Example: CustomFields["speed"] is dropped when Speed was written, and kept when
            // Speed is clean.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
