/*
 * Produces the option table and JSON for a mapping entry that exposes no typed properties, only
 * CustomFields. ToHashtable copies the custom entries into the reused field h, IsDirty asks
 * whether that copy holds anything, and ToJSON serializes h as it stands.
 */
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class CylinderSeriesSonificationContextTracksMappingPlayDelay : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
                public CylinderSeriesSonificationContextTracksMappingPlayDelay()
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
            // ToJSON never calls ToHashtable, so calling it first on a fresh object yields an
            // empty string even when CustomFields has entries.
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
