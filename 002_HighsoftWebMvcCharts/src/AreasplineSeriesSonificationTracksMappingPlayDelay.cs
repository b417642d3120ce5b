/*
 * Wraps a CustomFields Hashtable so that its entries can be emitted as chart options. The first
 * ToHashtable call that finds entries copies them into h and caches it. IsDirty goes through
 * ToHashtable, and ToJSON serializes whatever h already holds, returning an empty string while it
 * is empty.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The amount of delay before the sound element is played.
    /// </summary>
    public class AreasplineSeriesSonificationTracksMappingPlayDelay : BaseObject
    {
        private Hashtable h = new Hashtable();
        public AreasplineSeriesSonificationTracksMappingPlayDelay()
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
                // Key order in the output follows Hashtable enumeration order, which is not
                // guaranteed to match the order the keys were added.
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        
		internal override Boolean IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
