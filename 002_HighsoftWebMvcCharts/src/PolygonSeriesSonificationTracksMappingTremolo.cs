/*
 * Assembles the tremolo mapping table from two nested option objects, depth and speed, plus
 * CustomFields. Each child is asked IsDirty first, which makes it build and cache its own table.
 * The following ToHashtable call on that child returns the cached table, and a child is included
 * only when it is non-empty. The parent caches its own result the same way.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    using Highsoft.Web.Mvc.Charts.Rendering;

    public class PolygonSeriesSonificationTracksMappingTremolo : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PolygonSeriesSonificationTracksMappingTremolo()
        {
            // Whether a child is emitted depends only on its content, not on a comparison with
            // this default instance.
            Depth = Depth_DefaultValue = new PolygonSeriesSonificationTracksMappingTremoloDepth();
            Speed = Speed_DefaultValue = new PolygonSeriesSonificationTracksMappingTremoloSpeed();
            CustomFields = new Hashtable();
        }

        public PolygonSeriesSonificationTracksMappingTremoloDepth Depth { get; set; }

        private PolygonSeriesSonificationTracksMappingTremoloDepth Depth_DefaultValue { get; set; }

        public PolygonSeriesSonificationTracksMappingTremoloSpeed Speed { get; set; }

        private PolygonSeriesSonificationTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Depth must not be null here, because IsDirty is called on it. A fresh empty object
            // assigned to Depth is simply omitted.
            if (Depth.IsDirty(highcharts))
            {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }

            if (Speed.IsDirty(highcharts))
            {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }
            // With CustomFields.

            if (CustomFields.Count > 0)
            {
                foreach (object k in CustomFields.Keys)
                {
                    if (!h.ContainsKey(k))
                    {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
