/*
 * Builds the tremolo part of a mapping from two nested option objects, Depth and Speed, plus
 * custom fields. Each child is written under its key only when its own IsDirty finds entries, and
 * that child's cached table becomes the value. An untouched tremolo therefore yields an empty
 * table, IsDirty returns false, and ToJSON returns an empty string.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class TreemapSeriesSonificationDefaultInstrumentOptionsMappingTremolo : BaseObject
    {
        public TreemapSeriesSonificationDefaultInstrumentOptionsMappingTremolo()
        {
            // Children are checked by content through IsDirty, not against these default
            // references, so assigning a new empty Depth or Speed writes nothing.
            Depth  = Depth_DefaultValue = new TreemapSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth();
            Speed  = Speed_DefaultValue = new TreemapSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed();
            CustomFields = new Hashtable();
        }

        public TreemapSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth { get; set; }
        private TreemapSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }
        public TreemapSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed { get; set; }
        private TreemapSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
        
        private Hashtable h = new Hashtable();

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) { return h; }
            // IsDirty has already built the child's table, so the ToHashtable call right after
            // returns that same cached instance.
            if (Depth.IsDirty(highcharts)) { h.Add("depth", Depth.ToHashtable(highcharts)); }
            if (Speed.IsDirty(highcharts)) { h.Add("speed", Speed.ToHashtable(highcharts)); }
            // A custom key named depth or speed is dropped when the matching child was written.
            if (CustomFields.Count > 0) { foreach (var key in CustomFields.Keys) { if (!h.ContainsKey(key)) { h.Add(key, CustomFields[key]); } } }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            return (h.Count > 0) ? Newtonsoft.Json.JsonConvert.SerializeObject(h) : "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
