namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json; 
    /// <summary>
    /// Marker options for a timeline series. Only values that differ from the defaults set in the
    /// constructor are written out, plus any custom fields.
    /// </summary>
    public class PlotOptionsTimelineMarker : BaseObject
    {
        /// <summary>
        /// Output table built on the first ToHashtable call and reused by later calls, including
        /// the one made by IsDirty.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Each default is stored next to its property so that ToHashtable can leave out values
        /// that were never changed. For example, Radius starts at 6 and is left out; setting it to
        /// 8 writes "radius": 8.
        /// </summary>
        public PlotOptionsTimelineMarker()
        {
            this.Enabled_DefaultValue = Enabled = null;
            this.EnabledThreshold_DefaultValue = EnabledThreshold = 0;
            this.FillColor_DefaultValue = FillColor = null;
            this.Height_DefaultValue = Height = 15;
            this.LineColor_DefaultValue = LineColor = "#ffffff";
            this.LineWidth_DefaultValue = LineWidth = 2;
            this.Radius_DefaultValue = Radius = 6;
            // States begins as a fresh object with its own defaults. It is written only when one
            // of its nested values differs.
            this.States_DefaultValue = States = new PlotOptionsTimelineMarkerStates();
            this.Symbol_DefaultValue = Symbol = "square";
            this.Width_DefaultValue = Width = null;
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Enable or disable the point marker.. Default Value: null
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        /// <summary>
        /// The threshold for how dense point markers should be before their enabled value is
        /// naturally true..Default Value: 0
        /// </summary>
        public double? EnabledThreshold { get; set; }
        private double? EnabledThreshold_DefaultValue { get; set; }
        /// <summary>
        /// The fill color of the point marker. When `undefined`, the series' or point's color is
        /// used.. Default Value: null
        /// </summary>
        public object FillColor { get; set; }
        private object FillColor_DefaultValue { get; set; }
        /// <summary>
        /// Image markers only. Set the image height explicitly. When using this option, a `width` must
        /// also be set.. Default Value: 15
        /// </summary>
        public double? Height { get; set; }
        private double? Height_DefaultValue { get; set; }
        /// <summary>
        /// The color of the line/border of the point markers.. Default Value: #ffffff
        /// </summary>
        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }
        /// <summary>
        /// The width of the point marker's outline.. Default Value: 2
        /// </summary>
        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }
        /// <summary>
        /// The radius of the point marker.. Default Value: 6
        /// </summary>
        public double? Radius { get; set; }
        private double? Radius_DefaultValue { get; set; }
        /// <summary>
        /// The states of the point marker.. Default Value: null
        /// </summary>
        public PlotOptionsTimelineMarkerStates States { get; set; }
        private PlotOptionsTimelineMarkerStates States_DefaultValue { get; set; }
        /// <summary>
        /// A predefined shape or symbol for the marker. When used in plotOptions.timeline, the square
        /// symbol is used by default.. Default Value: square
        /// </summary>
        public string Symbol { get; set; }
        private string Symbol_DefaultValue { get; set; }
        /// <summary>
        /// Image markers only. Set the image width explicitly. When using this option, a `height` must
        /// also be set.. Default Value: null
        /// </summary>
        public double? Width { get; set; }
        private double? Width_DefaultValue { get; set; }
        // Additional options written to the output unless a named option already uses the key.

        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Returns the options that differ from their defaults. Once the table holds any entry it
        /// is returned unchanged, so properties set after that first call are not read again.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
			if (h.Count > 0)
            {
                return h;
            }
   
            // Nullable comparison: null equals null, and a value never equals null. So setting
            // Enabled to false writes "enabled": false.
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }

            if (this.EnabledThreshold != this.EnabledThreshold_DefaultValue)
            {
                this.h.Add("enabledThreshold", this.EnabledThreshold);
            }

            // FillColor is typed as object, so != compares references here, not values.
            if (this.FillColor != this.FillColor_DefaultValue)
            {
                this.h.Add("fillColor", this.FillColor);
            }

            if (this.Height != this.Height_DefaultValue)
            {
                this.h.Add("height", this.Height);
            }

            // String != compares contents, so assigning "#ffffff" again still counts as the
            // default.
            if (this.LineColor != this.LineColor_DefaultValue)
            {
                this.h.Add("lineColor", this.LineColor);
            }

            if (this.LineWidth != this.LineWidth_DefaultValue)
            {
                this.h.Add("lineWidth", this.LineWidth);
            }

            if (this.Radius != this.Radius_DefaultValue)
            {
                this.h.Add("radius", this.Radius);
            }

            // Calling IsDirty builds the nested table, and ToHashtable then returns that same
            // cached table.
            if (States.IsDirty(highcharts))
            {
                this.h.Add("states", States.ToHashtable(highcharts));
            }

            if (this.Symbol != this.Symbol_DefaultValue)
            {
                this.h.Add("symbol", this.Symbol);
            }

            if (this.Width != this.Width_DefaultValue)
            {
                this.h.Add("width", this.Width);
            }

            // Custom fields are added last and only under keys not already taken, so a named
            // option wins over a custom entry with the same key.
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
        /// Serializes only the table stored by an earlier ToHashtable call. It returns an empty
        /// string when nothing was stored, and it does not build the table itself.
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
        /// True when at least one value differs from its default or a custom field is present. This
        /// also fills the cached table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }


}

}
