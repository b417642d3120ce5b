/*
 * Exposes CustomFields as a cached Hashtable for a parent that nests it. The tremolo object calls
 * IsDirty, which runs ToHashtable and fills h, and then reads the same cached table under its
 * "depth" key. An empty CustomFields leaves h empty, and the object is left out.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Tremolo depth describes the intensity of the tremolo effect.
    /// </summary>
    public class AreasplineSeriesSonificationTracksMappingTremoloDepth : BaseObject
    {
        private Hashtable h = new Hashtable();
        public AreasplineSeriesSonificationTracksMappingTremoloDepth()
        {
			CustomFields = new Hashtable();
        }
        /// <summary>
        /// An entity to overwrite properties of the hashtable
        /// </summary>
		public Hashtable CustomFields { get; set; }


		internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // This early return is what lets the parent's second ToHashtable call reuse the table
            // built during IsDirty.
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
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
