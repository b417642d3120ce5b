/*
 * Carries no named options, only CustomFields, so its table holds exactly the custom keys and it
 * is dirty only when at least one was added.
 */
using System.Collections;
using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Mapping function for the duration of individual point's sound, relative to the time of the closest
    /// upcoming point.
    /// </summary>
    public class PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingGapBetweenNotes : BaseObject
    {
        
        /// <summary>
        /// Filled on the first ToHashtable call that finds custom keys and returned as-is
        /// afterwards, so keys added to CustomFields later are not picked up.
        /// </summary>
        Hashtable h = new Hashtable();
        
        public PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingGapBetweenNotes(){
            this.CustomFields = new Hashtable();
        }
        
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
        
        /// <summary>
        /// Returns an empty string until ToHashtable or IsDirty has copied custom keys into h; with
        /// CustomFields["a"] = 1 it then gives {"a":1}.
        /// </summary>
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
            return this.ToHashtable(highcharts).Count > 0;
        }
        
    }
}
