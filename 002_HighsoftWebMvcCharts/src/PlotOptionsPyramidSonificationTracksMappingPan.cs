/*
 * Holds only CustomFields and turns them into a Hashtable cached in h for IsDirty and ToJSON. With
 * no entries, IsDirty is false and ToJSON returns an empty string.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPyramidSonificationTracksMappingPan : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPyramidSonificationTracksMappingPan()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The early return means the first non-empty result is kept. Later CustomFields
            // changes are not merged in.
            if (h.Count > 0)
            {
                return h;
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
            // The JSON reflects h as last built; it is not rebuilt here.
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
