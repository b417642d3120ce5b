/*
 * Copies only user-supplied custom fields into a cached Hashtable for its parent and for JSON
 * output.
 */
using System.Collections;
    
namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    public class SplineSeriesSonificationContextTracksMappingFrequency: BaseObject
    {
        /// <summary>
        /// Built once: after the first non-empty build it is returned as is, so fields added later
        /// are not included.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        public SplineSeriesSonificationContextTracksMappingFrequency()
        {
            
            CustomFields = new Hashtable();
        }
        
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
		{
            if (h.Count > 0) {
                return h;
            }
			
             // CustomFields must not be null here. With no entries, h stays empty and IsDirty
             // returns false, so the parent skips this object.
             if (CustomFields.Count > 0) {
                 foreach (var key in CustomFields.Keys) {
                     if (!h.ContainsKey(key)) {
                         h.Add(key, CustomFields[key]);
                     }
                 }
             }
             
            return h;
		}
        
        /// <summary>
        /// Empty string unless ToHashtable or IsDirty has already filled h.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
    }
}
