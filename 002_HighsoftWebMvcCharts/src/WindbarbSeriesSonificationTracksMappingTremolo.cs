/*
 * Builds the tremolo mapping table from two child option objects plus CustomFields. ToHashtable
 * asks Depth and Speed whether they are dirty, which makes each one build its own cached table. It
 * nests any non-empty child table under "depth" or "speed" before merging custom keys. The result
 * is cached in h, so later changes to the children or to CustomFields are not picked up once h has
 * entries.
 */
using Newtonsoft.Json;
using System.Linq.Expressions;

namespace Highsoft.Web.Mvc.Charts
{
    public class WindbarbSeriesSonificationTracksMappingTremolo : BaseObject 
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public WindbarbSeriesSonificationTracksMappingTremolo()
        {
            Depth = Depth_DefaultValue = new WindbarbSeriesSonificationTracksMappingTremoloDepth();
            Speed = Speed_DefaultValue = new WindbarbSeriesSonificationTracksMappingTremoloSpeed();
            CustomFields = new System.Collections.Hashtable();
        }
        
        public WindbarbSeriesSonificationTracksMappingTremoloDepth Depth { get; set; }
        private WindbarbSeriesSonificationTracksMappingTremoloDepth Depth_DefaultValue { get; set; }        

        public WindbarbSeriesSonificationTracksMappingTremoloSpeed Speed { get; set; }
        private WindbarbSeriesSonificationTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }        
        public System.Collections.Hashtable CustomFields { get; set; }
    
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Depth must not be null here, since IsDirty is called on it directly. The table
            // stored is the child's own cached h, not a copy.
            if (Depth.IsDirty(highcharts))
            {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }
    
            if (Speed.IsDirty(highcharts))
            {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }

    
            if (CustomFields.Count > 0)
            {
                foreach (var x in CustomFields.Keys)
                {
                    // A custom "depth" or "speed" key is skipped when the matching child was
                    // already written.
                    if (!h.ContainsKey(x))
                    {
                        h.Add(x, CustomFields[x]);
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
