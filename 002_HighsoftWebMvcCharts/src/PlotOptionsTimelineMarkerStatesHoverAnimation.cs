/*
 * Holds the hover animation duration and writes it only when it differs from its constructor
 * default of 150, together with any custom keys, caching the result in h.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json; 
    public class PlotOptionsTimelineMarkerStatesHoverAnimation : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsTimelineMarkerStatesHoverAnimation()
        {
            this.Duration_DefaultValue = Duration = 150;
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// The duration of the hover animation in milliseconds..Default Value: 150
        /// </summary>
        public double? Duration { get; set; }
        private double? Duration_DefaultValue { get; set; }
        // Additional options written to the output unless a named option already uses the key.

        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
			if (h.Count > 0)
            {
                return h;
            }
   
            // Lifted nullable comparison: Duration = 300 gives {"duration": 300}, Duration = null
            // also differs from 150 and gives {"duration": null}, and Duration = 150 writes
            // nothing.
            if (this.Duration != this.Duration_DefaultValue)
            {
                this.h.Add("duration", this.Duration);
            }

            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// With nothing cached the result is an empty string rather than "{}", so callers check
        /// IsDirty first.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return  JsonConvert.SerializeObject(h);
            }
            return "";
            
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }


}

}
