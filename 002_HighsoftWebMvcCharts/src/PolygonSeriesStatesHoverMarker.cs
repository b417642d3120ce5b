namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Drawing;
    using Newtonsoft.Json;
    using Highsoft.Web.Mvc.Charts.Rendering;

    /// <summary>
    /// Options for the point markers of line-like series. Properties like
    /// `fillColor`, `lineColor` and `lineWidth` define the visual appearance of the markers.
    /// Other series types, like column series, don't have markers, but have visual options on
    /// the series level instead.
    /// </summary>
    public class PolygonSeriesStatesHoverMarker : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PolygonSeriesStatesHoverMarker()
        {
            // One temporary is reused across defaults. Each property is assigned right after its
            // default, so a new marker emits nothing.
            bool? BoolQuestionVar;
            BoolQuestionVar = null;
            Enabled_DefaultValue = BoolQuestionVar;
            Enabled = BoolQuestionVar;
            double? DoubleQuestionVar = 2;
            EnabledThreshold_DefaultValue = DoubleQuestionVar;
            EnabledThreshold = DoubleQuestionVar;
            FillColor = FillColor_DefaultValue = null;
            DoubleQuestionVar = null;
            Height_DefaultValue = DoubleQuestionVar;
            Height = DoubleQuestionVar;
            LineColor = LineColor_DefaultValue = "#ffffff";
            DoubleQuestionVar = 0;
            LineWidth_DefaultValue = DoubleQuestionVar;
            LineWidth = DoubleQuestionVar;
            DoubleQuestionVar = 4;
            Radius_DefaultValue = DoubleQuestionVar;
            Radius = DoubleQuestionVar;
            DoubleQuestionVar = null;
            Width_DefaultValue = DoubleQuestionVar;
            Width = DoubleQuestionVar;
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Enable or disable the point marker. If `null`, the markers are
        /// hidden when the data is dense, and shown for more widely spaced data points.
        /// </summary>
        public bool? Enabled { get; set; }

        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// The threshold for how dense the point markers should be before
        /// they are hidden, given that `enabled` is not `true`. The number indicates the horizontal
        /// distance between the two closest points in the series, as multiples of the `marker.radius`.
        /// In other words, the default value of 2 means points are hidden if overlapping horizontally.
        /// </summary>
        public double? EnabledThreshold { get; set; }

        private double? EnabledThreshold_DefaultValue { get; set; }

        /// <summary>
        /// The fill color of the point marker. When `null`, the series' or
        /// point's color is used.
        /// </summary>
        public object FillColor { get; set; }

        private object FillColor_DefaultValue { get; set; }

        /// <summary>
        /// Image markers only. Set the image height explicitly. When using this
        /// option, a `width` must also be set.
        /// </summary>
        public double? Height { get; set; }

        private double? Height_DefaultValue { get; set; }

        /// <summary>
        /// The color of the point marker's outline. When `null`, the series' or
        /// point's color is used.
        /// </summary>
        public string LineColor { get; set; }

        private string LineColor_DefaultValue { get; set; }

        /// <summary>
        /// The width of the point marker's outline. \n .
        /// </summary>
        public double? LineWidth { get; set; }

        private double? LineWidth_DefaultValue { get; set; }

        /// <summary>
        /// The radius of the point marker.
        /// </summary>
        public double? Radius { get; set; }

        private double? Radius_DefaultValue { get; set; }

        /// <summary>
        /// Image markers only. Set the image width explicitly. When using this
        /// option, a `height` must also be set.
        /// </summary>
        public double? Width { get; set; }

        private double? Width_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }

            // The default is 2. Any other value, or null, is sent.
            if (EnabledThreshold != EnabledThreshold_DefaultValue)
            {
                h.Add("enabledThreshold", EnabledThreshold);
            }

            // FillColor is object, so != compares references. With a null default, any non-null
            // value is emitted, and setting it back to null removes it.
            if (FillColor != FillColor_DefaultValue)
            {
                h.Add("fillColor", FillColor);
            }

            // Height and Width are checked independently. Either one is emitted alone if only it
            // differs from null.
            if (Height != Height_DefaultValue)
            {
                h.Add("height", Height);
            }

            // String comparison is exact and case-sensitive. "#FFFFFF" differs from "#ffffff" and
            // is emitted, and null emits "lineColor": null.
            if (LineColor != LineColor_DefaultValue)
            {
                h.Add("lineColor", LineColor);
            }

            // The default is 0. A non-zero width, or null, is sent.
            if (LineWidth != LineWidth_DefaultValue)
            {
                h.Add("lineWidth", LineWidth);
            }

            // The default is 4. For example, 4 emits nothing while 6 emits "radius": 6.
            if (Radius != Radius_DefaultValue)
            {
                h.Add("radius", Radius);
            }

            if (Width != Width_DefaultValue)
            {
                h.Add("width", Width);
            }
            // With CustomFields.

            if (CustomFields.Count > 0)
            {
                // A custom key only fills a gap. CustomFields["radius"] is used only when Radius
                // still equals 4.
                foreach (object k in CustomFields.Keys)
                {
                    if (!h.ContainsKey(k))
                    {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
