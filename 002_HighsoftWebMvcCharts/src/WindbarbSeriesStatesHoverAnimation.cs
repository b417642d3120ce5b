/*
 * Builds the animation options for the hover state from a Duration option and CustomFields.
 * ToHashtable writes "duration" only when it differs from the constructor default of 150, adds
 * free custom keys, and caches the table in h. IsDirty fills and tests that cache, and ToJSON
 * serializes it.
 */
using Newtonsoft.Json;
using System.Linq.Expressions;

namespace Highsoft.Web.Mvc.Charts
{
    public class WindbarbSeriesStatesHoverAnimation : BaseObject 
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public WindbarbSeriesStatesHoverAnimation()
        {
            Duration = Duration_DefaultValue = 150;
            CustomFields = new System.Collections.Hashtable();
        }
        
        public double? Duration { get; set; }
        private double? Duration_DefaultValue { get; set; }        
        public System.Collections.Hashtable CustomFields { get; set; }
    
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // With Duration = 200 the table holds "duration": 200. With 150 it stays empty and
            // IsDirty is false, unless CustomFields has entries.
            if (Duration != Duration_DefaultValue)
            {
                h.Add("duration", Duration);
            }

    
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
