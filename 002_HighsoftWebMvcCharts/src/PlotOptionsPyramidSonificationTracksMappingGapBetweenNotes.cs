/*
 * Carries only free-form extra fields for the gap-between-notes mapping. ToHashtable copies
 * CustomFields into the cached table h, and IsDirty reports whether that produced any entry.
 * ToJSON serializes the cache without building it.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPyramidSonificationTracksMappingGapBetweenNotes : BaseObject
    {
        /// <summary>
        /// Once non-empty, returned unchanged, so custom fields added afterwards are not picked up.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
		
		public PlotOptionsPyramidSonificationTracksMappingGapBetweenNotes()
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
            
            // The key check never skips anything here, since the table starts empty and Hashtable
            // keys are unique. It only mirrors the other option classes.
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
            // Serializes only an already-built cache.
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
            // Calling this fills the cache, after which the parent's ToHashtable receives the same
            // table.
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
