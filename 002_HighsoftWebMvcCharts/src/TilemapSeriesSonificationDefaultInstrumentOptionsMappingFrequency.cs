/*
 * Wraps a frequency mapping option that contributes only its CustomFields, which ToHashtable
 * copies into the cached table h.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class TilemapSeriesSonificationDefaultInstrumentOptionsMappingFrequency : BaseObject
    {
        Hashtable h = new Hashtable();
        public TilemapSeriesSonificationDefaultInstrumentOptionsMappingFrequency()
        {
            CustomFields = new Hashtable();
        }
        
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // An empty CustomFields leaves h empty, so the parent's IsDirty check skips
            // "frequency"; after the first key is copied, the cached table is returned and later
            // changes to CustomFields are not seen.
            if (CustomFields.Count > 0)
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

        internal override String ToJSON(Highcharts highcharts)
        {
            // ToJSON never fills h itself.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0 ? true : false;
        }
    }
}
