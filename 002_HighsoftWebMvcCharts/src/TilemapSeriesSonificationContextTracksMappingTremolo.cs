/*
 * Builds the tremolo mapping entry by nesting the Hashtables of its depth and speed objects, each
 * added only when that object reports IsDirty, then merging custom keys not already used. Like its
 * children, it keeps the result in h, so the first non-empty build is returned unchanged on later
 * calls.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class TilemapSeriesSonificationContextTracksMappingTremolo : BaseObject
    {
        Hashtable h = new Hashtable();
        public TilemapSeriesSonificationContextTracksMappingTremolo()
        {
            Depth = Depth_DefaultValue = new TilemapSeriesSonificationContextTracksMappingTremoloDepth();
            Speed = Speed_DefaultValue = new TilemapSeriesSonificationContextTracksMappingTremoloSpeed();
            CustomFields = new Hashtable();
        }
        
        public TilemapSeriesSonificationContextTracksMappingTremoloDepth Depth { get; set; }
        private TilemapSeriesSonificationContextTracksMappingTremoloDepth Depth_DefaultValue { get; set; }
        public TilemapSeriesSonificationContextTracksMappingTremoloSpeed Speed { get; set; }
        private TilemapSeriesSonificationContextTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // IsDirty already runs the child's ToHashtable and fills its cache, so this second
            // call returns that same Hashtable instance, which is stored here by reference.
            if (Depth.IsDirty(highcharts)) h.Add("depth", Depth.ToHashtable(highcharts));
            if (Speed.IsDirty(highcharts)) h.Add("speed", Speed.ToHashtable(highcharts));
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // A custom "depth" or "speed" key is skipped when the matching child object
                    // has already written that key.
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
            return this.ToHashtable(highcharts).Count > 0 ? true : false;
        }
    }
}
