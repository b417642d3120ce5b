namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Collections.Generic;
    
    /// <summary>
    /// Defines which data value should be mapped to the pitch of the notes.
    /// </summary>
    public class PlotOptionsItemSonificationContextTracksMappingPitch: BaseObject
    {
        /// <summary>
        /// Cached output; once it has entries, later changes to MapTo, Min, Max, Scale or Within
        /// are not reflected.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        ///Defines which data value should be mapped to the pitch of the notes.
        /// </summary>

        /// <summary>
        /// Pitch mapping definition.
        /// </summary>
        public string MapTo { get; set; }

        /// <summary>
        /// Default value for MapTo
        /// </summary>
        private string MapTo_DefaultValue { get; set; }



        /// <summary>
        /// The highest note when the mapped data value is at its maximum.
        /// </summary>
        public string Max { get; set; }

        /// <summary>
        /// Default value for Max
        /// </summary>
        private string Max_DefaultValue { get; set; }



        /// <summary>
        /// The lowest note when the mapped data value is at its minimum.
        /// </summary>
        public string Min { get; set; }

        /// <summary>
        /// Default value for Min
        /// </summary>
        private string Min_DefaultValue { get; set; }



        /// <summary>
        /// Compared with its default by reference, so a new list holding the same values still
        /// counts as changed.
        /// </summary>
        public System.Collections.Generic.List<double> Scale { get; set; }

        /// <summary>
        /// Default value for Scale
        /// </summary>
        private System.Collections.Generic.List<double> Scale_DefaultValue { get; set; }



        /// <summary>
        /// General option for the mapping sonification function placing bounds on the mapping function.
        /// defaults to the y axis of the chart.
        /// </summary>
        public string Within { get; set; }

        /// <summary>
        /// Default value for Within
        /// </summary>
        private string Within_DefaultValue { get; set; }

        /// <summary>
        /// CustomFields
        /// </summary>
        public System.Collections.Hashtable CustomFields{ get;set; }

        public PlotOptionsItemSonificationContextTracksMappingPitch()
        {
            // Each default is stored twice so ToHashtable can write only the options that differ
            // from it.
            this.MapTo = MapTo_DefaultValue = "y";
            this.Max = Max_DefaultValue = "c6";
            this.Min = Min_DefaultValue = "c2";
            // The empty default list is shared with Scale_DefaultValue; adding items to it keeps
            // the reference equal, so those items are never written.
            this.Scale = Scale_DefaultValue = new System.Collections.Generic.List<double>{ };
            this.Within = Within_DefaultValue = "yAxis";
            CustomFields = new System.Collections.Hashtable();
        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // If the hashtable already has items (has already been initialized) we return that hashtable instead of rebuilding it
            if (h.Count > 0) return h;

            // Strings are compared by value, so setting "y" again writes nothing.
            if (this.MapTo != this.MapTo_DefaultValue) h.Add("mapTo", this.MapTo);
            if (this.Max != this.Max_DefaultValue) h.Add("max", this.Max);
            if (this.Min != this.Min_DefaultValue) h.Add("min", this.Min);
            // This is a reference comparison; only assigning a different list object makes "scale"
            // appear.
            if (this.Scale != this.Scale_DefaultValue) h.Add("scale", this.Scale);
            if (this.Within != this.Within_DefaultValue) h.Add("within", this.Within);


            // Add custom fields
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    // Custom fields cannot replace option keys written above.
                    if (!h.ContainsKey(key)) h.Add(key, this.CustomFields[key]);
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Empty string when no option differs and no custom field is set.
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
