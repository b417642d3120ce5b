/*
 * Copies CustomFields into a cached Hashtable that the tremolo object nests under "speed" when
 * IsDirty finds it non-empty. For CustomFields {"s": 2}, IsDirty fills h with {"s": 2} and returns
 * true, and a later ToJSON then yields {"s":2}. Before any ToHashtable or IsDirty call, ToJSON
 * yields an empty string.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Tremolo speed describes the frequency of tremolo effect.
    /// </summary>
    public class AreasplineSeriesSonificationTracksMappingTremoloSpeed : BaseObject
    {
        private Hashtable h = new Hashtable();
        public AreasplineSeriesSonificationTracksMappingTremoloSpeed()
        {
			CustomFields = new Hashtable();
        }
        /// <summary>
        /// An entity to overwrite properties of the hashtable
        /// </summary>
		public Hashtable CustomFields { get; set; }


		internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if(CustomFields.Count > 0)
            {
                foreach(var item in CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                        h.Add(item, CustomFields[item]);
                }
            }



            return h;
        }
        
		internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        
		internal override Boolean IsDirty(Highcharts highcharts)
        {
            // Has the side effect of filling the cache h, after which CustomFields changes no
            // longer show up.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
