/*
 * Groups two nested option objects, depth and speed, writing each under its own key only when that
 * child reports a change, then appends custom fields. Each child builds its own table first, and
 * that table itself becomes the value, so this table nests theirs. The result is cached in h, so
 * ToJSON yields JSON only after ToHashtable or IsDirty has run.
 */
using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;


namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPolygonSonificationTracksMappingTremolo : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPolygonSonificationTracksMappingTremolo()
        {
            // The current value and its default share one instance, so the default twin is never
            // compared; whether depth is written depends only on the child's own IsDirty.
            this.Depth = this.Depth_DefaultValue = new PlotOptionsPolygonSonificationTracksMappingTremoloDepth();
            this.Speed = this.Speed_DefaultValue = new PlotOptionsPolygonSonificationTracksMappingTremoloSpeed();
            CustomFields = new Hashtable();
        }

        public PlotOptionsPolygonSonificationTracksMappingTremoloDepth Depth { get; set; }
        private PlotOptionsPolygonSonificationTracksMappingTremoloDepth Depth_DefaultValue { get; set; }

        public PlotOptionsPolygonSonificationTracksMappingTremoloSpeed Speed { get; set; }
        private PlotOptionsPolygonSonificationTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Generate a Hashtable object of current PlotOptionsPolygonSonificationTracksMappingTremolo instance for Hashtable-to-JSON conversion
        /// </summary>
        /// <returns>Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
                return h;
            
            // IsDirty fills the child's cached table, so the following ToHashtable call returns
            // that same table; Depth and Speed must not be null, because both calls dereference
            // them.
            if (Depth.IsDirty(highcharts))
            {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }
            if (Speed.IsDirty(highcharts))
            {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }
            if (CustomFields.Count > 0)
                foreach (var customField in CustomFields.Keys)
                {
                    // A custom field named depth or speed is skipped when that child was already
                    // written.
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
                
            return h;
        }

        /// <summary>
        /// Generate JSON string of current PlotOptionsPolygonSonificationTracksMappingTremolo instance for Hashtable-to-JSON conversion
        /// </summary>
        /// <returns>string</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        /// <summary>
        /// Check of current PlotOptionsPolygonSonificationTracksMappingTremolo instance is dirty (differs from default value)
        /// </summary>
        /// <returns>Boolean value indicating if current instance is dirty (differs from default)</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
