using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Marker options for hovered points. Each option is written only when it differs from the
    /// default set in the constructor.
    /// </summary>
    public class StreamgraphSeriesStatesHoverMarker : BaseObject
    {
        /// <summary>
        /// Defaults are null for Enabled, FillColor, Height and Width; 2 for EnabledThreshold;
        /// "#ffffff" for LineColor; 0 for LineWidth; and 4 for Radius. A fresh object produces no
        /// output.
        /// </summary>
        public StreamgraphSeriesStatesHoverMarker()
        {
            System.Nullable<bool> aEnabled;
            aEnabled = null;
            Enabled_DefaultValue = aEnabled;
            Enabled = aEnabled;
            System.Nullable<double> aenabledThreshold;
            aenabledThreshold = 2d;
            EnabledThreshold_DefaultValue = aenabledThreshold;
            EnabledThreshold = aenabledThreshold;
            FillColor = FillColor_DefaultValue = null;
            System.Nullable<double> aHeight;
            aHeight = null;
            Height_DefaultValue = aHeight;
            Height = aHeight;
            LineColor = LineColor_DefaultValue = "#ffffff";
            System.Nullable<double> alineWidth;
            alineWidth = 0d;
            LineWidth_DefaultValue = alineWidth;
            LineWidth = alineWidth;
            System.Nullable<double> aRadius;
            aRadius = 4d;
            Radius_DefaultValue = aRadius;
            Radius = aRadius;
            System.Nullable<double> aWidth;
            aWidth = null;
            Width_DefaultValue = aWidth;
            Width = aWidth;
            CustomFields = new System.Collections.Hashtable();
        }
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// Enable or disable the point marker. If `undefined`, the markers are
        /// hidden when the data is dense, and shown for more widespread data
        /// points.
        /// </summary>
        public System.Nullable<bool> Enabled { get; set; }
        private System.Nullable<bool> Enabled_DefaultValue { get; set; }
        /// <summary>
        /// The threshold for how dense the point markers should be before they
        /// are hidden, given that `enabled` is not `false`. The number indicates
        /// the horizontal distance between the two closest points in the series,
        /// as multiples of the `marker.radius`. In other words, the default
        /// value of 2 means points are hidden if overlapping horizontally.
        /// </summary>
        public System.Nullable<double> EnabledThreshold { get; set; }
        private System.Nullable<double> EnabledThreshold_DefaultValue { get; set; }
        /// <summary>
        /// The fill color of the point marker. When `undefined`, the series'
        /// or point's color is used.
        /// </summary>
        public object FillColor { get; set; }
        private object FillColor_DefaultValue { get; set; }
        /// <summary>
        /// Image markers only. Set the image height explicitly. When using this
        /// option, a `width` must also be set.
        /// </summary>
        public System.Nullable<double> Height { get; set; }
        private System.Nullable<double> Height_DefaultValue { get; set; }
        /// <summary>
        /// The color of the point marker's outline. When `undefined`, the
        /// series' or point's color is used.
        /// </summary>
        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }
        /// <summary>
        /// The width of the point marker's outline.
        /// </summary>
        public System.Nullable<double> LineWidth { get; set; }
        private System.Nullable<double> LineWidth_DefaultValue { get; set; }
        /// <summary>
        /// The radius of the point marker.
        /// </summary>
        public System.Nullable<double> Radius { get; set; }
        private System.Nullable<double> Radius_DefaultValue { get; set; }
        /// <summary>
        /// Image markers only. Set the image width explicitly. When using this
        /// option, a `height` must also be set.
        /// </summary>
        public System.Nullable<double> Width { get; set; }
        private System.Nullable<double> Width_DefaultValue { get; set; }
        /// <summary>
        /// Provides the option to set custom options on object.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        #region Internals
        /// <summary>
        /// The table is built once and then returned unchanged. Options are written in a fixed
        /// order, with custom fields last.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Enabled defaults to null, so setting it to true or false writes the value, while
            // null leaves it out.
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
            if (EnabledThreshold != EnabledThreshold_DefaultValue)
            {
                h.Add("enabledThreshold", EnabledThreshold);
            }
            // FillColor is typed object, so this compares references. Any non-null value differs
            // from the null default and is written as given.
            if (FillColor != FillColor_DefaultValue)
            {
                h.Add("fillColor", FillColor);
            }
            // Height and Width are compared independently, so setting only one of them writes only
            // that key.
            if (Height != Height_DefaultValue)
            {
                h.Add("height", Height);
            }
            // String comparison here is by value and is case-sensitive, so "#FFFFFF" differs from
            // the default and is written.
            if (LineColor != LineColor_DefaultValue)
            {
                h.Add("lineColor", LineColor);
            }
            // LineWidth defaults to 0 rather than null, so setting it to null writes "lineWidth":
            // null.
            if (LineWidth != LineWidth_DefaultValue)
            {
                h.Add("lineWidth", LineWidth);
            }
            if (Radius != Radius_DefaultValue)
            {
                h.Add("radius", Radius);
            }
            if (Width != Width_DefaultValue)
            {
                h.Add("width", Width);
            }
            // A custom field whose key was already written by a typed option is skipped, so the
            // typed value wins.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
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
        /// Serializes only what ToHashtable has already stored. Before that call, or when the table
        /// stayed empty, the result is an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// <summary>
        /// Dirty when any marker option differs from its default or a custom field exists. Calling
        /// this also fills the cached table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
        #endregion
    }
}
