/*
 * Combines the depth and speed sub-objects and any CustomFields into one nested table. A
 * sub-object is included only when its own IsDirty reports a non-empty table, and it is then
 * stored as that child's table under "depth" or "speed". Results are cached in h, so ToJSON has
 * content only after ToHashtable or IsDirty has run. Once h is filled, later changes to the
 * children are not seen.
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class PolygonSeriesSonificationContextTracksMappingTremolo : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PolygonSeriesSonificationContextTracksMappingTremolo()
        {
            Depth = Depth_DefaultValue = new PolygonSeriesSonificationContextTracksMappingTremoloDepth();
            Speed = Speed_DefaultValue = new PolygonSeriesSonificationContextTracksMappingTremoloSpeed();
            CustomFields = new Hashtable();
        }

        public PolygonSeriesSonificationContextTracksMappingTremoloDepth Depth { get; set; }            
        private PolygonSeriesSonificationContextTracksMappingTremoloDepth Depth_DefaultValue { get; set; }            

        public PolygonSeriesSonificationContextTracksMappingTremoloSpeed Speed { get; set; }            
        private PolygonSeriesSonificationContextTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }            

        public Hashtable CustomFields { get; set; }            

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // IsDirty already builds the child's table, so the ToHashtable call that follows gets
            // the same cached instance back rather than a second build. Depth and Speed must not
            // be null, since they are dereferenced unconditionally.
            if (Depth.IsDirty(highcharts))
            {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }

            if (Speed.IsDirty(highcharts))
            {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }

            // Keys "depth" and "speed", when written above, keep their child tables over
            // CustomFields entries with the same name.
            if (CustomFields.Count > 0) {
                 foreach(object key in CustomFields.Keys) {
                     if(!h.ContainsKey(key)) {
                         h.Add(key, CustomFields[key]);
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
