/*
 * Builds the Hashtable and JSON text for one nested chart option that has no typed settings, so
 * its output comes only from CustomFields. ToHashtable fills the shared field h and returns that
 * same table on later calls. IsDirty calls ToHashtable, while ToJSON only serializes whatever h
 * already holds.
 */
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class CylinderSeriesSonificationContextTracksMappingLowpassResonance : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
                public CylinderSeriesSonificationContextTracksMappingLowpassResonance()
        {
                                    
            this.CustomFields = new System.Collections.Hashtable();
        }

        
        public System.Collections.Hashtable CustomFields { get; set; }
        
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty h is returned as is, so CustomFields changed after the first non-empty
            // build never reach the output.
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
