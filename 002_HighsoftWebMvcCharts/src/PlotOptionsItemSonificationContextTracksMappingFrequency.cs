namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    
    /// <summary>
    /// Defines which data value should be mapped to the pitch of the notes.
    /// </summary>
    public class PlotOptionsItemSonificationContextTracksMappingFrequency: BaseObject
    {
        /// <summary>
        /// Holds the serialized form; it is filled once by ToHashtable and then returned as is, so
        /// later edits to CustomFields are not picked up.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        ///Defines which data value should be mapped to the pitch of the notes.
        /// </summary>



        public PlotOptionsItemSonificationContextTracksMappingFrequency()
        {
            // Starts empty so ToHashtable can read Count without a null check; assigning null
            // later would make ToHashtable throw.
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
                    // A key already in the table is skipped, so a repeated key keeps its first
                    // value.
                    if (!h.ContainsKey(key)) h.Add(key, this.CustomFields[key]);
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Reads only the table cached by ToHashtable; called before it, this returns an empty
            // string.
            if (h.Count > 0) return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Dirty means at least one custom field; calling this also builds and caches the
            // table.
            return ToHashtable(highcharts).Count > 0;
        }
        
    }
}
