using System;
using System.Collections;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Has no typed options; only entries placed in CustomFields are written.
    /// </summary>
    public class BoxplotSeriesSonificationTracksMappingGapBetweenNotes : BaseObject
    {
        /// <summary>
        /// Cache of the table; once it holds entries, later custom field changes are ignored.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        public BoxplotSeriesSonificationTracksMappingGapBetweenNotes()
        {
            CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// You may use this boundary to apply custom fields
        /// directly with Newtonsoft JSON serializer. 
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// This method constructs a Hashtable that
        /// represents the Highcharts object structure.
        /// </summary>
        /// <param name="highcharts">
        /// The Highcharts C# wrapper, necessary for internal configuration
        /// to properly render. 
        /// </param>
        /// <returns>
        /// A Hashtable with properties as keys.
        /// </returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }
            
            // With an empty CustomFields the table stays empty and the parent leaves
            // "gapBetweenNotes" out.
            if (CustomFields.Count > 0) {
                foreach (object key in CustomFields.Keys) {   
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            
            return h;
        }

        /// <summary>
        /// This method constructs a JSON string based on ToHashtable()
        /// which is later parsed and rendered in on the browser.
        /// </summary>
        /// <param name="highcharts">
        /// The Highcharts C# wrapper, necessary for internal configuration
        /// to properly render. 
        /// </param>
        /// <returns>
        /// A string that represents a JSON object
        /// </returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string unless ToHashtable has already filled the cache.
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// This method decides whether the Object is dirty or not.
        /// </summary>
        /// <param name="highcharts">
        /// The Highcharts C# wrapper, necessary for internal configuration
        /// to properly render. 
        /// </param>
        /// <returns>
        /// A boolean that decides whether the Object is dirty or not.
        /// </returns>
        internal override bool IsDirty(Highcharts highcharts) {
            // True only when CustomFields had at least one entry when first built.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
