/*
 * Carries the frequency part of a highpass mapping only as custom fields, since the type has no
 * typed options. ToHashtable copies CustomFields into a cached table, IsDirty is true only when
 * that table is non-empty, and ToJSON serializes the cache.
 */
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency : BaseObject
    {
        /// <summary>
        /// Non-empty cache is reused on every later call.
        /// </summary>
        private Hashtable h = new Hashtable();


		public ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency ()
        {
            CustomFields = new Hashtable();
        }


    
        public Hashtable CustomFields { get; set; }
        




        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            

            
            // All custom keys are copied, as nothing typed precedes them. CustomFields must not be
            // null.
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
        
        /// <summary>
        /// Returns "" while the cache is still empty.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if(h.Count > 0) {
                return JsonConvert.SerializeObject((object)h);
            } else {
                return ""; 
            }
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            return (this.ToHashtable(highcharts).Count > 0) ? true : false;
        }
    }
}
