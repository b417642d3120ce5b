namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json; 
    /// <summary>
    /// Marker settings for the selected state. Only values that differ from the constructor
    /// defaults are written.
    /// </summary>
    public class PlotOptionsTimelineMarkerStatesSelect : BaseObject
    {
        /// <summary>
        /// Once filled, returned unchanged by later ToHashtable calls.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsTimelineMarkerStatesSelect()
        {
            this.Enabled_DefaultValue = Enabled = true;
            this.FillColor_DefaultValue = FillColor = null;
            // LineColor defaults to "#000000" and LineWidth to 2. For example, LineWidth 3 writes
            // "lineWidth": 3.
            this.LineColor_DefaultValue = LineColor = "#000000";
            this.LineWidth_DefaultValue = LineWidth = 2;
            this.Radius_DefaultValue = Radius = null;
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Enable or disable the point marker when selected.. Default Value: true
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        /// <summary>
        /// The color of the point marker's fill when selected. If `undefined`, the individual point's
        /// fill color is used.. Default Value: null
        /// </summary>
        public object FillColor { get; set; }
        private object FillColor_DefaultValue { get; set; }
        /// <summary>
        /// The color of the point marker's outline when selected.. Default Value: #000000
        /// </summary>
        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }
        /// <summary>
        /// The width of the point marker's outline when selected.. Default Value: 2
        /// </summary>
        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }
        /// <summary>
        /// The radius of the point marker when selected.. Default Value: null
        /// </summary>
        public double? Radius { get; set; }
        private double? Radius_DefaultValue { get; set; }
        // Additional options written to the output unless a named option already uses the key.

        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Compares each value with its stored default; the first non-empty result is kept for
        /// later calls.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
			if (h.Count > 0)
            {
                return h;
            }
   
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }

            // FillColor is an object, so this is a reference comparison.
            if (this.FillColor != this.FillColor_DefaultValue)
            {
                this.h.Add("fillColor", this.FillColor);
            }

            if (this.LineColor != this.LineColor_DefaultValue)
            {
                this.h.Add("lineColor", this.LineColor);
            }

            if (this.LineWidth != this.LineWidth_DefaultValue)
            {
                this.h.Add("lineWidth", this.LineWidth);
            }

            // Radius defaults to null, so any number set here is written.
            if (this.Radius != this.Radius_DefaultValue)
            {
                this.h.Add("radius", this.Radius);
            }

            // Named options take precedence over custom entries with the same key.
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
        /// Uses only the cached table, and returns an empty string when it is empty.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return  JsonConvert.SerializeObject(h);
            }
            return "";
            
        }

        /// <summary>
        /// Calls ToHashtable, which fills the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }


}

}
