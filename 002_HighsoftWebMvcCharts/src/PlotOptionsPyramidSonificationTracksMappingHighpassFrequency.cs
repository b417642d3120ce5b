/*
 * Carries only free-form extra fields for the high-pass frequency. ToHashtable copies CustomFields
 * into the cached table h, and IsDirty is true only when that table is non-empty. ToJSON
 * serializes the cache as it stands.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPyramidSonificationTracksMappingHighpassFrequency : BaseObject
    {
        /// <summary>
        /// After the first non-empty build, edits to CustomFields are no longer reflected.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
		
		public PlotOptionsPyramidSonificationTracksMappingHighpassFrequency()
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
            
            // CustomFields must be non-null. Each of its keys is copied once, with its value.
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
            // Does not build the table, so it depends on an earlier ToHashtable or IsDirty call.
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
            // A fresh instance with no custom fields returns false, and the parent then omits
            // "frequency".
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
