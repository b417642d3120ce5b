namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    
    /// <summary>
    /// Defines which data value should be mapped for panning.
    /// </summary>
    public class PlotOptionsItemSonificationContextTracksMappingPan: BaseObject
    {
        /// <summary>
        /// Cached output, built once and then reused.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        ///Defines which data value should be mapped for panning.
        /// </summary>



        public PlotOptionsItemSonificationContextTracksMappingPan()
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
                    // Keys that already exist are not overwritten.
                    if (!h.ContainsKey(key)) h.Add(key, this.CustomFields[key]);
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string when nothing has been cached.
            if (h.Count > 0) return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // True only when custom fields exist; the call also fills the cache.
            return ToHashtable(highcharts).Count > 0;
        }
        
    }
}
