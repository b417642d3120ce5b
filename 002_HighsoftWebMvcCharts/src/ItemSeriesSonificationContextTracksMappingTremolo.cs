/*
 * Builds the tremolo mapping from nested depth and speed objects plus custom fields. Each child is
 * written under its key only when its own table is non-empty, which gives nested JSON.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class ItemSeriesSonificationContextTracksMappingTremolo : BaseObject {
        Hashtable h = new Hashtable();
        public ItemSeriesSonificationContextTracksMappingTremolo() {
            // Both children are created here, so Depth and Speed are null only if a caller assigns
            // null, and then the IsDirty calls below would throw.
            Depth = Depth_DefaultValue = new ItemSeriesSonificationContextTracksMappingTremoloDepth();
            Speed = Speed_DefaultValue = new ItemSeriesSonificationContextTracksMappingTremoloSpeed();
            CustomFields = new Hashtable();
        }
        public ItemSeriesSonificationContextTracksMappingTremoloDepth Depth { get; set; }
        private ItemSeriesSonificationContextTracksMappingTremoloDepth Depth_DefaultValue { get; set; }
        public ItemSeriesSonificationContextTracksMappingTremoloSpeed Speed { get; set; }
        private ItemSeriesSonificationContextTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// The cache check comes first, so after one non-empty build, changes to Depth, Speed or
        /// CustomFields no longer reach this table.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }
            if(Depth.IsDirty(highcharts)) {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }
            if(Speed.IsDirty(highcharts)) {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }
            // A custom "depth" or "speed" key is ignored when the matching child was written.
            if (CustomFields.Count > 0) {
                foreach(var k in CustomFields.Keys) {
                    if(!h.ContainsKey(k)) {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }
            return h;
        }
        internal override String ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        internal override Boolean IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
