/*
 * Builds the tremolo mapping of a boxplot sonification context track from two nested option
 * objects, depth and speed, plus custom fields. ToHashtable asks each child through IsDirty
 * whether it has anything to emit and nests the child's table under its key. The result is cached
 * in h, which IsDirty and ToJSON both read.
 */
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;
using Highsoft.Web.Mvc.Charts.Rendering;
using Highsoft.Web.Mvc.Charts;


#nullable enable

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsBoxplotSonificationContextTracksMappingTremolo : BaseObject 
    {
        System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsBoxplotSonificationContextTracksMappingTremoloDepth Depth { get; set; }
        private PlotOptionsBoxplotSonificationContextTracksMappingTremoloDepth Depth_DefaultValue { get; set; }

        public PlotOptionsBoxplotSonificationContextTracksMappingTremoloSpeed Speed { get; set; }
        private PlotOptionsBoxplotSonificationContextTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }
        
        public PlotOptionsBoxplotSonificationContextTracksMappingTremolo()
        {
            // Depth and Speed are checked through IsDirty rather than compared with their
            // defaults, so replacing them with fresh empty instances still emits nothing.
            Depth = Depth_DefaultValue = new PlotOptionsBoxplotSonificationContextTracksMappingTremoloDepth();
            Speed = Speed_DefaultValue = new PlotOptionsBoxplotSonificationContextTracksMappingTremoloSpeed();
            CustomFields = new System.Collections.Hashtable();
        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
                return h;
            // The child's IsDirty already fills the child's own cache, so the ToHashtable call
            // that follows returns that same table, placed under "depth".
            if (Depth.IsDirty(highcharts))
                h.Add("depth", Depth.ToHashtable(highcharts));
            if (Speed.IsDirty(highcharts))
                h.Add("speed", Speed.ToHashtable(highcharts));
            if (CustomFields.Count > 0)
            {
                foreach (var k in CustomFields.Keys)
                {
                    // A custom "depth" or "speed" key is dropped when the nested object was
                    // already written under that key.
                    if (!h.ContainsKey(k))
                    {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
