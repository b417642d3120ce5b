using Newtonsoft.Json;
using System.Collections;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// A specific marker styling for all point markers in hover state.
    /// </summary>
    public class SplineSeriesStatesHoverMarker
        : BaseObject
    {
        /// <summary>
        /// Enable or disable the point marker. If `undefined`, the markers are hidden
        /// when the data is denser than the pixels. `undefined`
        /// </summary>
        public System.Nullable<bool> Enabled { get; set; }
        private System.Nullable<bool> Enabled_DefaultValue { get; set; }
        /// <summary>
        /// Threshold for how dense the point markers should be before they are hidden.
        /// </summary>
        public System.Nullable<double> EnabledThreshold { get; set; }
        private System.Nullable<double> EnabledThreshold_DefaultValue { get; set; }
        /// <summary>
        /// The fill color for the hovered point marker. When `undefined`,
        /// the series' or point's fillColor for normal state is used.
        /// </summary>
        public object FillColor { get; set; }
        private object FillColor_DefaultValue { get; set; }
        /// <summary>
        /// The height of the point marker's rectangle symbol in hover state.
        /// When `undefined`, the series' or point's `marker.height` option
        /// is used.
        /// </summary>
        public System.Nullable<double> Height { get; set; }
        private System.Nullable<double> Height_DefaultValue { get; set; }
        /// <summary>
        /// The border color for the hovered point marker. When `undefined`, the
        /// series' or point's lineColor for normal state is used.
        /// </summary>
        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }
        /// <summary>
        /// The border width in pixels for the hovered point marker.
        /// </summary>
        public System.Nullable<double> LineWidth { get; set; }
        private System.Nullable<double> LineWidth_DefaultValue { get; set; }
        /// <summary>
        /// The radius of the point marker.
        /// </summary>
        public System.Nullable<double> Radius { get; set; }
        private System.Nullable<double> Radius_DefaultValue { get; set; }
        /// <summary>
        /// The width of the point marker's rectangle symbol in hover state.
        /// When `undefined`, the series' or point's `marker.width` option
        /// is used.
        /// </summary>
        public System.Nullable<double> Width { get; set; }
        private System.Nullable<double> Width_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor
        /// </summary>
        public SplineSeriesStatesHoverMarker()
            : base()
        {
            // These values are the baselines for comparison: EnabledThreshold 2, LineColor
            // "#ffffff", LineWidth 0 and Radius 4. The other options start as null and are emitted
            // once they are set.
            this.Enabled = this.Enabled_DefaultValue = null;
            this.EnabledThreshold = this.EnabledThreshold_DefaultValue = 2;
            this.FillColor = this.FillColor_DefaultValue = null;
            this.Height = this.Height_DefaultValue = null;
            this.LineColor = this.LineColor_DefaultValue = "#ffffff";
            this.LineWidth = this.LineWidth_DefaultValue = 0;
            this.Radius = this.Radius_DefaultValue = 4;
            this.Width = this.Width_DefaultValue = null;
            this.CustomFields = new System.Collections.Hashtable();

        }

        /// <summary>
        /// Each marker option is written only when it differs from its baseline, so an unchanged
        /// marker yields an empty table and "marker" is left out of the hover state.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // The first non-empty table is cached, and later property changes do not reach the
            // output.
            if (this.h.Count > 0)
            {
                return this.h;
            }
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }
            if (this.EnabledThreshold != this.EnabledThreshold_DefaultValue)
            {
                this.h.Add("enabledThreshold", this.EnabledThreshold);
            }
            // FillColor is an object compared by reference, so any non-null value is emitted.
            if (this.FillColor != this.FillColor_DefaultValue)
            {
                this.h.Add("fillColor", this.FillColor);
            }
            if (this.Height != this.Height_DefaultValue)
            {
                this.h.Add("height", this.Height);
            }
            // Strings compare by value, so "#ffffff" is treated as the default, but "#FFFFFF" is a
            // change.
            if (this.LineColor != this.LineColor_DefaultValue)
            {
                this.h.Add("lineColor", this.LineColor);
            }
            // LineWidth defaults to 0, so 0 is not written, while null is written.
            if (this.LineWidth != this.LineWidth_DefaultValue)
            {
                this.h.Add("lineWidth", this.LineWidth);
            }
            if (this.Radius != this.Radius_DefaultValue)
            {
                this.h.Add("radius", this.Radius);
            }
            if (this.Width != this.Width_DefaultValue)
            {
                this.h.Add("width", this.Width);
            }
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // Typed keys take precedence, and custom fields only fill keys that are not
                    // already present.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // This returns "" until ToHashtable has run with at least one change.
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// This fills the cache as a side effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
