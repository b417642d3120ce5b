namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    
    /// <summary>
    /// Tremolo effect.
    /// </summary>
    public class PlotOptionsItemSonificationContextTracksMappingTremolo: BaseObject
    {
        /// <summary>
        /// Cached output; once it has entries, later changes to Depth, Speed or CustomFields are
        /// ignored.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        ///Tremolo effect.
        /// </summary>



        /// <summary>
        /// Tremolo depth.
        /// </summary>
        public PlotOptionsItemSonificationContextTracksMappingTremoloDepth Depth { get; set; }

        /// <summary>
        /// Default value for Depth
        /// </summary>
        private PlotOptionsItemSonificationContextTracksMappingTremoloDepth Depth_DefaultValue { get; set; }



        /// <summary>
        /// Tremolo speed.
        /// </summary>
        public PlotOptionsItemSonificationContextTracksMappingTremoloSpeed Speed { get; set; }

        /// <summary>
        /// Default value for Speed
        /// </summary>
        private PlotOptionsItemSonificationContextTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }

        /// <summary>
        /// CustomFields
        /// </summary>
        public System.Collections.Hashtable CustomFields{ get;set; }

        public PlotOptionsItemSonificationContextTracksMappingTremolo()
        {
            // Children are always created so ToHashtable can call IsDirty on them without a null
            // check.
            this.Depth = Depth_DefaultValue = new PlotOptionsItemSonificationContextTracksMappingTremoloDepth();
            this.Speed = Speed_DefaultValue = new PlotOptionsItemSonificationContextTracksMappingTremoloSpeed();
            CustomFields = new System.Collections.Hashtable();
        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // If the hashtable already has items (has already been initialized) we return that hashtable instead of rebuilding it
            if (h.Count > 0) return h;


            // Depth and speed are written only when they have content, so a default tremolo adds
            // no keys.
            if (this.Depth.IsDirty(highcharts)) h.Add("depth", Depth.ToHashtable(highcharts));
            if (this.Speed.IsDirty(highcharts)) h.Add("speed", Speed.ToHashtable(highcharts));

            // Add custom fields
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    // Custom "depth" or "speed" keys are dropped when a child already wrote one.
                    if (!h.ContainsKey(key)) h.Add(key, this.CustomFields[key]);
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string when nothing was cached.
            if (h.Count > 0) return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // True only if a child or a custom field produced output; the call also fills the
            // cache.
            return ToHashtable(highcharts).Count > 0;
        }
        
    }
}
