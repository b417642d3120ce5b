/*
 * Assembles this node's options from two child objects and CustomFields: each child is asked
 * through IsDirty whether it has content, and only then is its own table nested under "depth" or
 * "speed". The result is cached in h, and ToJSON serializes that cache only after ToHashtable or
 * IsDirty has filled it.
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class SolidgaugeSeriesSonificationTracksMappingTremolo : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public SolidgaugeSeriesSonificationTracksMappingTremolo()
        {
            // Each child starts as the same instance as its default, but ToHashtable checks the
            // child's IsDirty rather than comparing references.
            Depth = Depth_DefaultValue = new SolidgaugeSeriesSonificationTracksMappingTremoloDepth();
            Speed = Speed_DefaultValue = new SolidgaugeSeriesSonificationTracksMappingTremoloSpeed();
            CustomFields = new System.Collections.Hashtable();
        }
    
        public SolidgaugeSeriesSonificationTracksMappingTremoloDepth Depth { get; set; }
        
        private SolidgaugeSeriesSonificationTracksMappingTremoloDepth Depth_DefaultValue { get; set; }

        public SolidgaugeSeriesSonificationTracksMappingTremoloSpeed Speed { get; set; }
        
        private SolidgaugeSeriesSonificationTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }
    
        /// <summary>
        /// Custom options should be added here instead of in the cfg variable to ensure your custom options don't
        /// affect Highchart.NET logic.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }


        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // After the first non-empty build, changes to children or CustomFields are not
            // reflected.
            if (h.Count > 0)
            {
                return h;
            }

            // Depth.IsDirty fills Depth's own cache, so the following ToHashtable returns that
            // same table; a null Depth throws here.
            if (this.Depth.IsDirty(highcharts))
            {
                h.Add("depth", this.Depth.ToHashtable(highcharts));
            }
            if (this.Speed.IsDirty(highcharts))
            {
                h.Add("speed", this.Speed.ToHashtable(highcharts));
            }

            // Handle custom fields
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // A custom key named "depth" or "speed" is skipped when the child already
                    // supplied it.
                    if (!h.ContainsKey(key))
                    {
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
