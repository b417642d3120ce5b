namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json; 
    /// <summary>
    /// Marker settings for the hover state. Animation can be given either as an object or as a
    /// boolean, and both forms go to the key "animation".
    /// </summary>
    public class PlotOptionsTimelineMarkerStatesHover : BaseObject
    {
        /// <summary>
        /// Once any entry is stored, later calls return this table without reading the properties
        /// again.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsTimelineMarkerStatesHover()
        {
            // The object form starts as a fresh Animation and is written only when that object
            // reports a change.
            this.Animation_DefaultValue = Animation = new Animation();
            this.AnimationBool_DefaultValue = AnimationBool = null;
            this.Enabled_DefaultValue = Enabled = true;
            this.FillColor_DefaultValue = FillColor = null;
            this.LineColor_DefaultValue = LineColor = "";
            this.LineWidth_DefaultValue = LineWidth = null;
            // LineWidthPlus defaults to 1 and RadiusPlus to 2. Only other values, or null, are
            // written out.
            this.LineWidthPlus_DefaultValue = LineWidthPlus = 1;
            this.Radius_DefaultValue = Radius = null;
            this.RadiusPlus_DefaultValue = RadiusPlus = 2;
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// The animation configuration for the marker when hovered.. Default Value: null
        /// </summary>
        public Animation Animation { get; set; }
        private Animation Animation_DefaultValue { get; set; }
        /// <summary>
        /// The animation configuration for the marker when hovered.. Default Value: null
        /// </summary>
        public bool? AnimationBool { get; set; }
        private bool? AnimationBool_DefaultValue { get; set; }
        /// <summary>
        /// Enable or disable the point marker when hovered..Default Value: true
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        /// <summary>
        /// The color of the point marker's fill when hovered. If `undefined`, the individual point's
        /// fill color is used.. Default Value: null
        /// </summary>
        public object FillColor { get; set; }
        private object FillColor_DefaultValue { get; set; }
        /// <summary>
        /// The color of the point marker's outline when hovered.. Default Value:
        /// </summary>
        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }
        /// <summary>
        /// The width of the point marker's outline when hovered.. Default Value: null
        /// </summary>
        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }
        /// <summary>
        /// The amount to add to the line width of the point marker when hovered.. Default Value: 1
        /// </summary>
        public double? LineWidthPlus { get; set; }
        private double? LineWidthPlus_DefaultValue { get; set; }
        /// <summary>
        /// The radius of the point marker when hovered.. Default Value: null
        /// </summary>
        public double? Radius { get; set; }
        private double? Radius_DefaultValue { get; set; }
        /// <summary>
        /// The number of pixels to increase the radius of the hovered point.. Default Value: 2
        /// </summary>
        public double? RadiusPlus { get; set; }
        private double? RadiusPlus_DefaultValue { get; set; }
        // Additional options written to the output unless a named option already uses the key.

        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Builds the changed hover options on the first call and returns the cached table on every
        /// later call.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
			if (h.Count > 0)
            {
                return h;
            }
   
            // Emits the nested animation table only when the Animation object reports changed
            // values.
            if (this.Animation.IsDirty(highcharts))
            {
                this.h.Add("animation", this.Animation.ToHashtable(highcharts));
            }

            // The boolean form of animation. Null is its default, so only true or false is
            // written.
            if (this.AnimationBool != this.AnimationBool_DefaultValue)
            {
                this.h["animation"] = this.AnimationBool;
            }

            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }

            // FillColor is an object, so this compares references rather than contents.
            if (this.FillColor != this.FillColor_DefaultValue)
            {
                this.h.Add("fillColor", this.FillColor);
            }

            // LineColor defaults to an empty string. Any other text, or null, is written out.
            if (this.LineColor != this.LineColor_DefaultValue)
            {
                this.h.Add("lineColor", this.LineColor);
            }

            if (this.LineWidth != this.LineWidth_DefaultValue)
            {
                this.h.Add("lineWidth", this.LineWidth);
            }

            if (this.LineWidthPlus != this.LineWidthPlus_DefaultValue)
            {
                this.h.Add("lineWidthPlus", this.LineWidthPlus);
            }

            if (this.Radius != this.Radius_DefaultValue)
            {
                this.h.Add("radius", this.Radius);
            }

            if (this.RadiusPlus != this.RadiusPlus_DefaultValue)
            {
                this.h.Add("radiusPlus", this.RadiusPlus);
            }

            // Custom entries never replace keys already written by the named options above.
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
        /// Returns an empty string unless ToHashtable has already stored entries.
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
        /// Has the side effect of building and caching the table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }


}

}
