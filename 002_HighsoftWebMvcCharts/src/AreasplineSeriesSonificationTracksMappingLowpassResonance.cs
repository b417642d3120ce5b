/*
 * Copies the entries of CustomFields into a cached Hashtable that serves both the nested-table and
 * JSON outputs. With an empty CustomFields the table stays empty, so IsDirty is false and ToJSON
 * gives an empty string. With {"q": 5} the table becomes {"q": 5}, and ToJSON gives {"q":5} once
 * ToHashtable or IsDirty has run.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Lowpass resonance.
    /// </summary>
    public class AreasplineSeriesSonificationTracksMappingLowpassResonance : BaseObject
    {
        private Hashtable h = new Hashtable();
        public AreasplineSeriesSonificationTracksMappingLowpassResonance()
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
            // A null CustomFields, which its public setter allows, throws at this Count check.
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
