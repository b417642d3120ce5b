/*
 * Converts the CustomFields of a volume mapping into the cached table h; IsDirty is true only when
 * at least one custom field exists, and ToJSON serializes that table.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class FunnelSeriesSonificationDefaultSpeechOptionsMappingVolume : BaseObject
    {
        public FunnelSeriesSonificationDefaultSpeechOptionsMappingVolume()
        {
            CustomFields = new Hashtable();
        }
        private Hashtable h = new System.Collections.Hashtable();
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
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
            // An empty string, not "{}", comes back whenever the cache has no entries, including
            // before ToHashtable or IsDirty has run.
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
