/*
 * Builds the tremolo mapping as a Hashtable of nested Depth and Speed tables plus custom keys.
 * Each child's IsDirty builds and caches its own table, and the next call to that child's
 * ToHashtable returns the same instance, which is stored under "depth" or "speed". A child with no
 * entries leaves its key out, so an untouched tremolo yields an empty table and IsDirty returns
 * false.
 */
using System;
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingTremolo : BaseObject
    {
        private Hashtable h = new Hashtable();
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingTremolo()
        {
            // Depth and Speed start as fresh objects and must not be set to null, since
            // ToHashtable calls IsDirty on them directly.
            this.Depth = this.Depth_DefaultValue = new ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth();
            this.Speed = this.Speed_DefaultValue = new ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed();
            this.CustomFields = new Hashtable();
        }

        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth { get; set; }
        private ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }

        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed { get; set; }
        private ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0) { return this.h; }

            // Depth only carries CustomFields, so "depth" appears only when Depth.CustomFields has
            // an entry, for example {"depth":{"x":1}}.
            if (this.Depth.IsDirty(highcharts)) { this.h.Add("depth", this.Depth.ToHashtable(highcharts)); }

            if (this.Speed.IsDirty(highcharts)) { this.h.Add("speed", this.Speed.ToHashtable(highcharts)); }

            if (this.CustomFields.Count > 0)
            {
                foreach (Object key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key)) { h.Add(key, this.CustomFields[key]); }
                }
            }

            return this.h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0) { return JsonConvert.SerializeObject(this.h); }
            return ""; //ensure no serialization
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

    }
}
