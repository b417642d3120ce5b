/*
 * Keeps only free-form CustomFields entries and exposes them through the BaseObject trio of
 * ToHashtable, ToJSON and IsDirty. All three share the private table h: ToHashtable fills it once,
 * IsDirty triggers that fill, and ToJSON serializes it without filling.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Volume
    /// </summary>
    public class AreasplineSeriesSonificationTracksMappingVolume : BaseObject
    {
        private Hashtable h = new Hashtable();
        public AreasplineSeriesSonificationTracksMappingVolume()
        {
			CustomFields = new Hashtable();
        }
        /// <summary>
        /// An entity to overwrite properties of the hashtable
        /// </summary>
		public Hashtable CustomFields { get; set; }


		internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The table is rebuilt on each call only while it is still empty, so an empty
            // CustomFields means a fresh check every time.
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
