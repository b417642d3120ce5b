namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    
    /// <summary>
    /// Defines which data value should be mapped to the duration of the notes.
    /// </summary>
    public class PlotOptionsItemSonificationContextTracksMappingNoteDuration: BaseObject
    {
        /// <summary>
        /// Cached serialized form, reused once it has entries.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        ///Defines which data value should be mapped to the duration of the notes.
        /// </summary>



        public PlotOptionsItemSonificationContextTracksMappingNoteDuration()
        {
            // Non-null by construction; a null value would make ToHashtable throw.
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
                    // The first value stored under a key is kept.
                    if (!h.ContainsKey(key)) h.Add(key, this.CustomFields[key]);
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Before ToHashtable runs, this returns an empty string whatever CustomFields holds.
            if (h.Count > 0) return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Building the table here also caches it.
            return ToHashtable(highcharts).Count > 0;
        }
        
    }
}
