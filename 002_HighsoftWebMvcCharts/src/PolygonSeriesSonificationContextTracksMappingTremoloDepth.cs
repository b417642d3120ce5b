/*
 * Turns the free-form CustomFields of the tremolo depth option into a table for the Tremolo
 * object, which includes it under "depth" only when IsDirty finds a key. ToHashtable fills the
 * cached field h once. ToJSON serializes h directly and returns an empty string until a build has
 * filled it.
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class PolygonSeriesSonificationContextTracksMappingTremoloDepth : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PolygonSeriesSonificationContextTracksMappingTremoloDepth()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }            

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // With no custom keys, the table stays empty, so the next call rebuilds it instead of
            // returning a cache.
            if (CustomFields.Count > 0) {
                 foreach(object key in CustomFields.Keys) {
                     if(!h.ContainsKey(key)) {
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
