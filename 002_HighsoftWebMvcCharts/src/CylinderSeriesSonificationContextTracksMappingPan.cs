/*
 * Serializes a nested option object whose only content is CustomFields. ToHashtable copies those
 * entries into the cached table h, IsDirty checks whether that table has anything, and ToJSON
 * turns h into JSON text or returns an empty string when h is empty.
 */
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class CylinderSeriesSonificationContextTracksMappingPan : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
                public CylinderSeriesSonificationContextTracksMappingPan()
        {
                                    
            this.CustomFields = new System.Collections.Hashtable();
        }

        
        public System.Collections.Hashtable CustomFields { get; set; }
        
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // While h stays empty the copy is retried on every call, so entries added later still
            // appear; once any entry is in, the table stops changing.
            if (h.Count > 0)
            {
                return h;
            }
            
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
