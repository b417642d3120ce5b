/*
 * Serializes an option object made of two nested option objects plus CustomFields. Each child is
 * asked IsDirty, and only a child with entries has its own table embedded under "depth" or
 * "speed". Custom keys come last and fill only keys that are still free. The result is cached in
 * h, which ToJSON serializes and IsDirty tests for emptiness.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingTremolo : BaseObject
    {
        private Hashtable h = new Hashtable();

        public ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingTremolo()
        {
            // Both children are created here so ToHashtable can call them without null checks;
            // assigning null to Depth or Speed makes ToHashtable throw NullReferenceException.
            Depth = Depth_DefaultValue = new ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth();
            Speed = Speed_DefaultValue = new ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed();
            CustomFields = new Hashtable();
        }

        public ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth { get; set; }
        private ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }
        public ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed { get; set; }
        private ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Reusing a non-empty cache means changes to Depth, Speed or CustomFields after that
            // build are not seen.
            if (h.Count > 0)
            {
                return h;
            }

            // The child's IsDirty builds and caches the child's own table, and that same Hashtable
            // object is stored here. The parent's table therefore nests the child's cache rather
            // than a copy.
            if (Depth.IsDirty(highcharts)) { h.Add("depth", Depth.ToHashtable(highcharts)); }
            if (Speed.IsDirty(highcharts)) { h.Add("speed", Speed.ToHashtable(highcharts)); }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // A custom "depth" or "speed" key is dropped when the matching child was
                    // already written.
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
            // Nested Hashtables serialize as nested JSON objects; an unfilled h gives an empty
            // string.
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
