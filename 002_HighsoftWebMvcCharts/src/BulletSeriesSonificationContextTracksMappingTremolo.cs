/*
 * Builds the tremolo options of a track mapping from two nested objects, Depth and Speed, plus
 * CustomFields, into a cached Hashtable. Each child is written under its key only when its IsDirty
 * reports content, and custom keys are written only where those keys are still free. The parent
 * mapping calls IsDirty, which fills the cache, before fetching it with ToHashtable.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class BulletSeriesSonificationContextTracksMappingTremolo : BaseObject
    {
        private Hashtable h = new Hashtable();

        public BulletSeriesSonificationContextTracksMappingTremolo()
        {
            // Property and default hold one shared instance; the children are judged by content
            // through IsDirty, so an empty replacement child still adds nothing.
            this.Depth = this.Depth_DefaultValue = new Highsoft.Web.Mvc.Charts.BulletSeriesSonificationContextTracksMappingTremoloDepth();
            this.Speed = this.Speed_DefaultValue = new Highsoft.Web.Mvc.Charts.BulletSeriesSonificationContextTracksMappingTremoloSpeed();
            this.CustomFields = new Hashtable();
        }

        public BulletSeriesSonificationContextTracksMappingTremoloDepth Depth { get; set; }
        private BulletSeriesSonificationContextTracksMappingTremoloDepth Depth_DefaultValue { get; set; }
        public BulletSeriesSonificationContextTracksMappingTremoloSpeed Speed { get; set; }
        private BulletSeriesSonificationContextTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {

            // The first non-empty result stays cached, so changes made after it are not reflected.
            if (this.h.Count > 0) {
                return this.h;
            }

            // IsDirty fills the child's cache, and the ToHashtable call after it returns that same
            // table for nesting.
            if (this.Depth.IsDirty(highcharts)) { this.h.Add("depth", this.Depth.ToHashtable(highcharts)); }
            if (this.Speed.IsDirty(highcharts)) { this.h.Add("speed", this.Speed.ToHashtable(highcharts)); }

            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // A custom "depth" or "speed" key is ignored when that child already wrote the
                    // key.
                    if (!h.ContainsKey(key)) { this.h.Add(key, this.CustomFields[key]); }
                }
            }

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts) {

            if (this.h.Count > 0) {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts) {
            return this.ToHashtable(highcharts).Count > 0;
        }

    }
}
