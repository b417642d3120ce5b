/*
 * Builds the tremolo mapping table from two nested objects and any custom fields. ToHashtable asks
 * each nested object IsDirty, which makes that child build its own cached table, and nests the
 * child's table under "depth" or "speed" only when it has content. Remaining custom keys are added
 * last, and the result is cached in h. ToJSON serializes that cache, so ToHashtable or IsDirty
 * must run before it.
 */
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class NetworkgraphSeriesSonificationContextTracksMappingTremolo : BaseObject
    {
        public NetworkgraphSeriesSonificationContextTracksMappingTremolo()
        {
            // Both children start empty, so a new tremolo is not dirty. They must stay non-null,
            // because their IsDirty is called unchecked.
            Depth = Depth_DefaultValue = new NetworkgraphSeriesSonificationContextTracksMappingTremoloDepth();
            Speed = Speed_DefaultValue = new NetworkgraphSeriesSonificationContextTracksMappingTremoloSpeed();

            CustomFields = new Hashtable();
        }

        public NetworkgraphSeriesSonificationContextTracksMappingTremoloDepth Depth { get; set; }
        private NetworkgraphSeriesSonificationContextTracksMappingTremoloDepth Depth_DefaultValue { get; set; }

        public NetworkgraphSeriesSonificationContextTracksMappingTremoloSpeed Speed { get; set; }
        private NetworkgraphSeriesSonificationContextTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        private readonly Hashtable h = new Hashtable();

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h has entries, the children are not checked again.
            if (h.Count > 0) {
                return h;
            }

            // The nested value is the child's own cached table instance, not a copy.
            if (Depth.IsDirty(highcharts)) {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }

            if (Speed.IsDirty(highcharts)) {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }

            // A custom "depth" or "speed" key is ignored when the matching child already filled
            // it.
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
            // An empty string means nothing has been cached yet.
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
