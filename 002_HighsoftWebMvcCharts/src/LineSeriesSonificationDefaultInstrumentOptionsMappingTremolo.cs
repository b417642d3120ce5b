/*
 * Builds the tremolo mapping's hashtable from two nested option objects, Depth and Speed, plus
 * CustomFields, and caches it in h. Each nested object is asked IsDirty, which fills its own
 * cache. Its ToHashtable then returns that same table, so the parent nests the child's table
 * object itself.
 */
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts {
    public class LineSeriesSonificationDefaultInstrumentOptionsMappingTremolo : BaseObject
    {
        private Hashtable h = new Hashtable();

        public LineSeriesSonificationDefaultInstrumentOptionsMappingTremolo() {
            // Depth and Speed must not be set to null, since ToHashtable calls IsDirty on them
            // without a check.
            this.Depth = this.Depth_DefaultValue = new LineSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth();
            this.Speed = this.Speed_DefaultValue = new LineSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed();
            this.CustomFields = new Hashtable();
        }

        public LineSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth { get; set; }
        private LineSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }
        public LineSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed { get; set; }
        private LineSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }


        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            if (this.h.Count > 0) {
                return this.h;
            }

            // A nested object counts as set only if its table is non-empty, so replacing Depth
            // with a fresh, untouched instance writes nothing.
            if (this.Depth.IsDirty(highcharts)) {
                this.h.Add("depth", this.Depth.ToHashtable(highcharts));
            }
            if (this.Speed.IsDirty(highcharts)) {
                this.h.Add("speed", this.Speed.ToHashtable(highcharts));
            }
            // A custom "depth" or "speed" key is kept only when the matching nested object wrote
            // nothing.
            if (this.CustomFields.Count > 0) {
                foreach (object key in this.CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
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
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
