/*
 * Turns a nested option object with no typed properties into a Hashtable of its CustomFields
 * entries, cached in h. IsDirty reports true only when that table is non-empty. ToJSON reads h
 * directly, so it returns an empty string until ToHashtable or IsDirty has run and found at least
 * one entry.
 */
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class CylinderSeriesSonificationContextTracksMappingNoteDuration : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
                public CylinderSeriesSonificationContextTracksMappingNoteDuration()
        {
                                    
            this.CustomFields = new System.Collections.Hashtable();
        }

        
        public System.Collections.Hashtable CustomFields { get; set; }
        
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // A null CustomFields, which the public setter allows, throws NullReferenceException
            // here whenever h is still empty.
            if(this.CustomFields.Count > 0)
            {
                foreach(var key in this.CustomFields.Keys)
                {
                    if(!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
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
            else
                return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }   
}
