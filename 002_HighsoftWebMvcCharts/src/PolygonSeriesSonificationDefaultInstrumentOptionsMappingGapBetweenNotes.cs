/*
 * Turns the gap-between-notes mapping's free-form CustomFields into a table, which the Mapping
 * object stores under "gapBetweenNotes" only when IsDirty finds a key. The table is built once
 * into the cached field h and returned from then on. ToJSON reads h directly and returns an empty
 * string until it is filled.
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class PolygonSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PolygonSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes()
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
            // IsDirty fills the cache as a side effect, so the next ToHashtable call from Mapping
            // gets this same table instance.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
