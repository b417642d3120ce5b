/*
 * Carries only free-form custom fields and copies them into the cached table h. While h is empty,
 * ToHashtable rebuilds it on each call. Once it has entries, later changes to CustomFields are not
 * picked up. ToJSON returns an empty string until ToHashtable or IsDirty has filled h.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class TreemapSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay : BaseObject
    {
        public TreemapSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay()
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
