/*
 * Holds only a CustomFields table, whose entries ToHashtable copies into the cached h. Tremolo's
 * ToHashtable nests that table under "depth" whenever IsDirty finds at least one entry.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class BarSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth: BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        public BarSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth()
        {
    
            CustomFields = new System.Collections.Hashtable();
        }
    

        public System.Collections.Hashtable CustomFields
        {
            get;
            set;
        }
    
        /// <summary>
        /// With CustomFields empty, h stays empty and is rebuilt on each call, so the object stays
        /// clean. After the first non-empty build the table no longer changes.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
        
            if (CustomFields.Count > 0) {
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
        /// Compact JSON via Newtonsoft, or "" while h is empty.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h, Newtonsoft.Json.Formatting.None);
            }
        
            return "";
        }
    
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    
    }
}
