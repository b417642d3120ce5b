/*
 * Groups the tremolo depth and speed option objects under one node and emits them as nested
 * tables. ToHashtable calls IsDirty on each child, which builds and caches that child's own table,
 * then stores that same table under "depth" or "speed". Custom entries are merged after the named
 * ones. The result is cached in h, so the first non-empty build is final.
 */
using Newtonsoft.Json;
using System.Collections;
using System.Text.Encodings;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPieSonificationDefaultInstrumentOptionsMappingTremolo : BaseObject
    {

        Hashtable h = new Hashtable();

        public PlotOptionsPieSonificationDefaultInstrumentOptionsMappingTremolo()
        {
            // Each child gets its own fresh instance, so the IsDirty calls in ToHashtable do not
            // meet null unless a caller assigns null.
            Depth = Depth_DefaultValue = new PlotOptionsPieSonificationDefaultInstrumentOptionsMappingTremoloDepth();
            Speed = Speed_DefaultValue = new PlotOptionsPieSonificationDefaultInstrumentOptionsMappingTremoloSpeed();
            CustomFields = new Hashtable();
        }

        public PlotOptionsPieSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth { get; set; }
        private PlotOptionsPieSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }
        public PlotOptionsPieSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed { get; set; }
        private PlotOptionsPieSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return h;
            }
            // Children are emitted based on their own IsDirty result, not on a comparison with
            // these default references.
            if(Depth.IsDirty(highcharts))
            {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }
            if(Speed.IsDirty(highcharts))
            {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }

            // Named keys win. With Depth holding entries and CustomFields["depth"] = 5, the nested
            // table is kept and 5 is dropped; if Depth is empty, 5 is written instead.
            if(CustomFields.Count > 0)
            {
                foreach(var Key in CustomFields.Keys)
                {
                    if(!h.ContainsKey(Key))
                    {
                        h.Add(Key, CustomFields[Key]);
                    }
                }
            }

            return(h);
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return("");
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    } // End of PlotOptionsPieSonificationDefaultInstrumentOptionsMappingTremolo

} // End of namespace
