/*
 * Carries only custom fields and exposes them as a hashtable, built on first use, cached in h and
 * serialized by ToJSON.
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class HeatmapSeriesSonificationContextTracksMappingPlayDelay : BaseObject
    {
        
        public HeatmapSeriesSonificationContextTracksMappingPlayDelay()
        {
            this.CustomFields = new Hashtable();
        }
        public new Hashtable CustomFields { get; set; }
        
        private Hashtable h = new Hashtable();
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A filled h is returned as it is, which also keeps Add from failing on keys already
            // stored.
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // No custom fields leaves the table empty, so IsDirty is false and the mapping parent
            // omits playDelay.
            if (this.CustomFields.Count > 0)
            {
                foreach (var item in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        this.h.Add(item, this.CustomFields[item]);
                    }
                }
            }
            return this.h;
        }
        
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
        
    }
}
