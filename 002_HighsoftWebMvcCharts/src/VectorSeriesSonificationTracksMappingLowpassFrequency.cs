/*
 * Supplies the table that VectorSeriesSonificationTracksMappingLowpass nests under "frequency".
 * Its contents come only from CustomFields and are cached in h once non-empty.
 */
using System.Collections;
using System.Dynamic;
using Newtonsoft.Json;


namespace Highsoft.Web.Mvc.Charts
{
    public class VectorSeriesSonificationTracksMappingLowpassFrequency : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public VectorSeriesSonificationTracksMappingLowpassFrequency()
        {
            CustomFields = new System.Collections.Hashtable();
        }
        
        public System.Collections.Hashtable CustomFields
        {
            get;
            set;
        }


        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Example: with CustomFields {"k": 1}, the first call fills h and returns it. Adding
            // {"j": 2} to CustomFields afterwards changes nothing, since this branch returns the
            // old table.
            if (h.Count > 0)
            {
                return h;
            }
            
            // CustomFields must not be null; a null value throws here.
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
        
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                // Serializes only the cache and returns "" when it is empty.
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            } else
            {
                return "";
            }
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

    }
}
