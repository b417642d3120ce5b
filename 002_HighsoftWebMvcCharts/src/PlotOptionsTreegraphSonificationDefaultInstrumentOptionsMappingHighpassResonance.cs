/*
 * Emits only the keys placed in CustomFields, with no named options of its own; the high-pass
 * object adds it under "resonance" only when at least one key exists.
 */
using System.Collections;
using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingHighpassResonance : BaseObject
    {
        
        /// <summary>
        /// Kept between calls; after the first non-empty build, ToHashtable returns it without
        /// rereading CustomFields.
        /// </summary>
        Hashtable h = new Hashtable();
        
        public PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingHighpassResonance(){
            this.CustomFields = new Hashtable();
        }
        
        public Hashtable CustomFields { get; set; }
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // On an empty CustomFields nothing is added, h stays empty, and the next call tries
            // again from scratch.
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
        /// Serializes only what h already holds, so it must follow ToHashtable or IsDirty.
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
