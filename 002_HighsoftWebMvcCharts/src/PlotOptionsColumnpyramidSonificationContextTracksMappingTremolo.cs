/*
 * Gathers the depth and speed child options of a tremolo setting, plus any CustomFields, into one
 * Hashtable that the track mapping stores under "tremolo". A child is written only when its own
 * table has entries, and the result is cached in h for later calls.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsColumnpyramidSonificationContextTracksMappingTremolo : BaseObject
    {
        private Hashtable h = new Hashtable();
        public PlotOptionsColumnpyramidSonificationContextTracksMappingTremolo()
        {
            // Both children start empty, so a new Tremolo yields no entries and its parent leaves
            // "tremolo" out.
            Depth = Depth_DefaultValue = new PlotOptionsColumnpyramidSonificationContextTracksMappingTremoloDepth();
            Speed = Speed_DefaultValue = new PlotOptionsColumnpyramidSonificationContextTracksMappingTremoloSpeed();

            CustomFields = new Hashtable();
        }

        public PlotOptionsColumnpyramidSonificationContextTracksMappingTremoloDepth Depth { get; set; }

        private PlotOptionsColumnpyramidSonificationContextTracksMappingTremoloDepth Depth_DefaultValue { get; set; }
        public PlotOptionsColumnpyramidSonificationContextTracksMappingTremoloSpeed Speed { get; set; }

        private PlotOptionsColumnpyramidSonificationContextTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }


        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // IsDirty on the child fills its cached table, so the following ToHashtable call
            // returns that same object.
            if (Depth.IsDirty(highcharts))
            {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }

            if (Speed.IsDirty(highcharts))
            {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // A custom "depth" or "speed" key is skipped when the matching child already
                    // wrote it.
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
            // Empty text until a build has filled h.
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
