namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    
    /// <summary>
    /// Tremolo speed.
    /// </summary>
    public class PlotOptionsItemSonificationContextTracksMappingTremoloSpeed: BaseObject
    {
        /// <summary>
        /// Cached output, reused once it has entries.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        ///Tremolo speed.
        /// </summary>



        public PlotOptionsItemSonificationContextTracksMappingTremoloSpeed()
        {
            // Must stay non-null for the Count check.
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
                    // Keys already present are kept.
                    if (!h.ContainsKey(key)) h.Add(key, this.CustomFields[key]);
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string when the cache is empty.
            if (h.Count > 0) return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Tells the tremolo parent whether to write "speed"; the call also fills the cache.
            return ToHashtable(highcharts).Count > 0;
        }
        
    }
}
