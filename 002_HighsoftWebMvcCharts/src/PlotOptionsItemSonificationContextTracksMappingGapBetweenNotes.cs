namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    
    /// <summary>
    /// Defines which data value should be mapped to the gap between notes.
    /// </summary>
    public class PlotOptionsItemSonificationContextTracksMappingGapBetweenNotes: BaseObject
    {
        /// <summary>
        /// Cached serialized form, built once; if it stays empty, ToHashtable rebuilds it on the
        /// next call.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        ///Defines which data value should be mapped to the gap between notes.
        /// </summary>



        public PlotOptionsItemSonificationContextTracksMappingGapBetweenNotes()
        {
            // Must stay non-null because ToHashtable reads its Count.
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// CustomFields
        /// </summary>
        public System.Collections.Hashtable CustomFields{ get;set; }


        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // If the hashtable already has items (has already been initialized) we return that hashtable instead of rebuilding it
            if (h.Count > 0) return h;


            // Add custom fields
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    // Keys already present are kept, so an added key never overwrites an earlier
                    // one.
                    if (!h.ContainsKey(key)) h.Add(key, this.CustomFields[key]);
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string until ToHashtable has put at least one entry into the cache.
            if (h.Count > 0) return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Has the side effect of building and caching the table.
            return ToHashtable(highcharts).Count > 0;
        }
        
    }
}
