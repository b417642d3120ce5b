/*
 * Maps the CustomFields of this mapping entry into a hashtable and JSON text for the parent chart
 * options. ToHashtable builds and caches the private table h, and IsDirty is true when that table
 * has entries. ToJSON reads h as it stands without building it.
 */
using Newtonsoft.Json;
using System.Linq.Expressions;

namespace Highsoft.Web.Mvc.Charts
{
    public class WindbarbSeriesSonificationTracksMappingPlayDelay : BaseObject 
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public WindbarbSeriesSonificationTracksMappingPlayDelay()
        {
            CustomFields = new System.Collections.Hashtable();
        }
    
        public System.Collections.Hashtable CustomFields { get; set; }
    
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // With no custom entries h stays empty, so the next call scans again instead of
            // returning a cache.
            if (CustomFields.Count > 0)
            {
                foreach (var x in CustomFields.Keys)
                {
                    if (!h.ContainsKey(x))
                    {
                        h.Add(x, CustomFields[x]);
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
