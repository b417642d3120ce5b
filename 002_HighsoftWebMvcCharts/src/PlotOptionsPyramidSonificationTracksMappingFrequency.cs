/*
 * Carries only free-form extra fields for the frequency mapping. ToHashtable copies CustomFields
 * into the cached table h, so the object is dirty only when at least one custom field exists.
 * ToJSON serializes that cache and does not build it.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPyramidSonificationTracksMappingFrequency : BaseObject
    {
        /// <summary>
        /// Cache. While empty, each ToHashtable call copies CustomFields again.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
		
		public PlotOptionsPyramidSonificationTracksMappingFrequency()
        {
            CustomFields = new System.Collections.Hashtable();
        }
		
		
		public System.Collections.Hashtable CustomFields { get; set; }
		
		
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // CustomFields must not be null. With two entries the table gets exactly those two
            // keys and values.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if(!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }

            }

            return h;
        }
		
		
		internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string unless ToHashtable or IsDirty ran first with some custom
            // field present.
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }
		
		
		internal override bool IsDirty(Highcharts highcharts)
        {
            // Dirty exactly when CustomFields contributed at least one entry.
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
