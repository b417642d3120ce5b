using System;
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The duration of the individual notes in ms. This option is not linearly mapped but using a logarithmic scale, so that one value is mapped to the double amount duration of a another value.
    /// </summary>
    public class AreasplineSeriesSonificationTracksMappingNoteDuration : BaseObject
    {
        private Hashtable h = new Hashtable();
        public AreasplineSeriesSonificationTracksMappingNoteDuration()
        {
			CustomFields = new Hashtable();
        }
        /// <summary>
        /// An entity to overwrite properties of the hashtable
        /// </summary>
		public Hashtable CustomFields { get; set; }


		/// <summary>
		/// Only CustomFields feed this table. Once the table is non-empty it is frozen for later
		/// calls.
		/// </summary>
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
                    // Duplicate keys keep the value that is already stored.
                    if (!h.ContainsKey(item))
                        h.Add(item, CustomFields[item]);
                }
            }



            return h;
        }
        
		/// <summary>
		/// Returns an empty string until ToHashtable has produced at least one entry.
		/// </summary>
		internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        
		/// <summary>
		/// True only when CustomFields added something. Calling it fills the cache as a side
		/// effect.
		/// </summary>
		internal override Boolean IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
