/*
 * Carries only custom fields, which ToHashtable copies into the private table h and returns. Once
 * h has entries, the same table is returned without rereading CustomFields. ToJSON depends on that
 * cache, so it returns an empty string unless ToHashtable or IsDirty ran first.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class TreemapSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed : BaseObject
    {
        public TreemapSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }
        
        private Hashtable h = new Hashtable();

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) { return h; }
            if (CustomFields.Count > 0) { foreach (var key in CustomFields.Keys) { if (!h.ContainsKey(key)) { h.Add(key, CustomFields[key]); } } }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            return (h.Count > 0) ? Newtonsoft.Json.JsonConvert.SerializeObject(h) : "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
