/*
 * Assembles the tremolo mapping table from its Depth and Speed children plus custom entries. Each
 * child is asked IsDirty, which builds and caches its own table, and a non-empty one is nested
 * under "depth" or "speed". The combined table is cached in h and shared with IsDirty and ToJSON,
 * so it reflects the state at the first non-empty build.
 */
using System.Collections;
using System.Runtime.Serialization.Formatters;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;
 
namespace Highsoft.Web.Mvc.Charts
{
    public class SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingTremolo : BaseObject
    {
        private Hashtable h = new Hashtable();
        public SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingTremolo()
        {
            this.Depth = this.Depth_DefaultValue = new Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth();
            this.Speed = this.Speed_DefaultValue = new Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed();
            CustomFields = new Hashtable();
        }

        public Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth { get; set; }
        private Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }
        public Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed { get; set; }
        private Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }
            // Depth and Speed must be non-null; replacing them with new instances is fine, since
            // only their IsDirty result is consulted.
            if (this.Depth.IsDirty(highcharts))
            {
                h.Add("depth", this.Depth.ToHashtable(highcharts));
            }
            if (this.Speed.IsDirty(highcharts))
            {
                h.Add("speed", this.Speed.ToHashtable(highcharts));
            }
            if (CustomFields.Count > 0)
            {
                foreach (var customField in CustomFields.Keys)
                {
                    // A custom "depth" or "speed" key is added only if the matching child produced
                    // nothing.
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
            }
            // Example: Depth with CustomFields {"a": 1} and nothing else set gives {"depth": {"a":
            // 1}}.
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
