/*
 * Builds a nested Hashtable for the tremolo mapping. The Depth and Speed child objects are each
 * asked whether they hold settings, and if so their own tables go under "depth" and "speed".
 * CustomFields entries with new keys are added after that. The result is cached in h for IsDirty
 * and ToJSON.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPyramidSonificationTracksMappingTremolo : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPyramidSonificationTracksMappingTremolo()
        {
            // Each child is shared by the property and its default holder. ToHashtable consults
            // the child's IsDirty, not this reference, so replacing Depth or Speed with null makes
            // ToHashtable throw.
            Depth = Depth_DefaultValue = new PlotOptionsPyramidSonificationTracksMappingTremoloDepth() ;
            Speed = Speed_DefaultValue = new PlotOptionsPyramidSonificationTracksMappingTremoloSpeed() ;
            CustomFields = new Hashtable();
        }


        public PlotOptionsPyramidSonificationTracksMappingTremoloDepth Depth { get; set; }
        private PlotOptionsPyramidSonificationTracksMappingTremoloDepth Depth_DefaultValue { get; set; }
        public PlotOptionsPyramidSonificationTracksMappingTremoloSpeed Speed { get; set; }
        private PlotOptionsPyramidSonificationTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (Depth.IsDirty(highcharts))
            {
                // The child's IsDirty has already built and cached its table, so this call returns
                // that same table. For example, Depth.CustomFields["x"] = 1 gives {"depth": {"x":
                // 1}}.
                h.Add("depth", Depth.ToHashtable(highcharts));
            }

            if (Speed.IsDirty(highcharts))
            {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }

            if ( CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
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
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
