/*
 * Builds the option table for a tremolo mapping that nests two child objects, Depth and Speed.
 * Their own tables are embedded under "depth" and "speed" only when they have entries. Each child
 * is asked IsDirty and then ToHashtable, and because the child caches its table, both calls return
 * the same instance. The result is cached in h, and ToJSON serializes h, so once ToHashtable has
 * run the nested tables come out as nested JSON objects.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class VectorSeriesSonificationDefaultSpeechOptionsMappingTremolo : BaseObject
    {
        private Hashtable h = new Hashtable();

        public VectorSeriesSonificationDefaultSpeechOptionsMappingTremolo()
        {
            // Depth and Speed start as the same instances as their defaults. They must not be set
            // to null, since ToHashtable calls IsDirty on them.
            this.Depth = this.Depth_DefaultValue = new VectorSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth();

            this.Speed = this.Speed_DefaultValue = new VectorSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed();

            this.CustomFields = new Hashtable();
        }

        public VectorSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth { get; set; }
        private VectorSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }

        public VectorSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed { get; set; }
        private VectorSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }

            if (Depth.IsDirty(highcharts)) {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }

            if (Speed.IsDirty(highcharts)) {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }

            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
