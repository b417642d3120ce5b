namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    
    /// <summary>
    /// Mapping function to define filter resonance from data values.
    /// </summary>
    public class PlotOptionsItemSonificationContextTracksMappingLowpassResonance: BaseObject
    {
        /// <summary>
        /// Cached output; an empty table is rebuilt on each call.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        ///Mapping function to define filter resonance from data values.
        /// </summary>



        public PlotOptionsItemSonificationContextTracksMappingLowpassResonance()
        {
            // Kept non-null so ToHashtable can check Count.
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
            // Gives an empty string when nothing is cached.
            if (h.Count > 0) return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Tells the parent whether to write "resonance"; the call also fills the cache.
            return ToHashtable(highcharts).Count > 0;
        }
        
    }
}
