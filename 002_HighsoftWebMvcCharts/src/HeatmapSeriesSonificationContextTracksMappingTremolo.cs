/*
 * Combines the depth and speed option objects with custom fields into one hashtable, nesting each
 * child's table only when that child's IsDirty finds entries. The result is stored in h, returned
 * unchanged on later calls and serialized by ToJSON.
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class HeatmapSeriesSonificationContextTracksMappingTremolo : BaseObject
    {
        
        public HeatmapSeriesSonificationContextTracksMappingTremolo()
        {
            // Each child starts as a new instance shared with its private default. The defaults
            // play no part in ToHashtable, so whether the current child is empty decides
            // inclusion.
            HeatmapSeriesSonificationContextTracksMappingTremoloDepth DefaultValue0;
            DefaultValue0 = new HeatmapSeriesSonificationContextTracksMappingTremoloDepth();
            this.Depth_DefaultValue = DefaultValue0;
            this.Depth = DefaultValue0;
            HeatmapSeriesSonificationContextTracksMappingTremoloSpeed DefaultValue1;
            DefaultValue1 = new HeatmapSeriesSonificationContextTracksMappingTremoloSpeed();
            this.Speed_DefaultValue = DefaultValue1;
            this.Speed = DefaultValue1;
            this.CustomFields = new Hashtable();
        }
        public HeatmapSeriesSonificationContextTracksMappingTremoloDepth Depth { get; set; }
        private HeatmapSeriesSonificationContextTracksMappingTremoloDepth Depth_DefaultValue { get; set;  }
        public HeatmapSeriesSonificationContextTracksMappingTremoloSpeed Speed { get; set; }
        private HeatmapSeriesSonificationContextTracksMappingTremoloSpeed Speed_DefaultValue { get; set;  }
        public new Hashtable CustomFields { get; set; }
        
        private Hashtable h = new Hashtable();
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            
            // IsDirty makes the depth child fill its cached table, and the following ToHashtable
            // hands back that same instance for the "depth" key.
            if (this.Depth.IsDirty(highcharts))
            {
                h.Add("depth", this.Depth.ToHashtable(highcharts));
            }
            
            if (this.Speed.IsDirty(highcharts))
            {
                h.Add("speed", this.Speed.ToHashtable(highcharts));
            }
            
            // Custom fields are merged last; a custom "speed" entry is kept only when the speed
            // child produced no entries.
            if (this.CustomFields.Count > 0)
            {
                foreach (var item in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        this.h.Add(item, this.CustomFields[item]);
                    }
                }
            }
            return this.h;
        }
        
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
        
    }
}
