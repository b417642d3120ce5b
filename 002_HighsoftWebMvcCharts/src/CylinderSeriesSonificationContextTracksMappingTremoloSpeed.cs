/*
 * Holds the speed part of a tremolo mapping as a bare CustomFields container. Whatever is in
 * CustomFields the first time ToHashtable finds entries becomes the cached table h, which IsDirty
 * tests and ToJSON serializes. The parent tremolo object embeds that table under "speed" when it
 * is non-empty.
 */
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class CylinderSeriesSonificationContextTracksMappingTremoloSpeed : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
                public CylinderSeriesSonificationContextTracksMappingTremoloSpeed()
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
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else
                return "";
        }

        /// <summary>
        /// Calling IsDirty has the side effect of building and caching h, after which ToJSON
        /// returns JSON instead of an empty string.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }   
}
