/*
 * Holds only user-supplied CustomFields and exposes them as a Hashtable and a JSON string.
 * ToHashtable copies the entries into the private table h and returns h on every later call.
 * IsDirty is true only when h ends up non-empty, and ToJSON reads h without filling it.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Panning
    /// </summary>
    public class AreasplineSeriesSonificationTracksMappingPan : BaseObject
    {
        private Hashtable h = new Hashtable();
        public AreasplineSeriesSonificationTracksMappingPan()
        {
			CustomFields = new Hashtable();
        }
        /// <summary>
        /// An entity to overwrite properties of the hashtable
        /// </summary>
		public Hashtable CustomFields { get; set; }


		internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returning the cached table means a second call does no work and hands back the same
            // instance that callers may already hold.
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
