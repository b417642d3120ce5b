/*
 * Turns the user-supplied CustomFields entries into a cached Hashtable and a JSON string.
 * ToHashtable fills the shared table h, and IsDirty calls it and reports whether anything was
 * copied. ToJSON only serializes h, so it returns an empty string until one of the other two has
 * run.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Lowpass filter applied.
    /// </summary>
    public class AreasplineSeriesSonificationTracksMappingLowpassFrequency : BaseObject
    {
        /// <summary>
        /// Filled at most once: after it holds an entry, ToHashtable returns it as is and later
        /// CustomFields edits are ignored.
        /// </summary>
        private Hashtable h = new Hashtable();
        public AreasplineSeriesSonificationTracksMappingLowpassFrequency()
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
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
