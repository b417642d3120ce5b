namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    
    /// <summary>
    /// Mapping function to define filter&#x27;s frequency (cutoff) from data values.
    /// </summary>
    public class PlotOptionsItemSonificationContextTracksMappingHighpassFrequency: BaseObject
    {
        /// <summary>
        /// Built once and reused while it has entries.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        ///Mapping function to define filter&#x27;s frequency (cutoff) from data values.
        /// </summary>



        public PlotOptionsItemSonificationContextTracksMappingHighpassFrequency()
        {
            // Non-null by construction; ToHashtable reads Count directly.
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
                    // The first value stored under a key wins.
                    if (!h.ContainsKey(key)) h.Add(key, this.CustomFields[key]);
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes only what ToHashtable already cached; before that, the result is an empty
            // string.
            if (h.Count > 0) return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // The parent filter uses this to decide whether to write "frequency"; the call also
            // fills the cache.
            return ToHashtable(highcharts).Count > 0;
        }
        
    }
}
