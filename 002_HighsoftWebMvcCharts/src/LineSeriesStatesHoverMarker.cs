namespace Highsoft.Web.Mvc.Charts {
    /// <summary>
    /// Enable or disable visible feedback for hovering over a line series
    /// marker. The marker will be shown by default on left-right navigation,
    /// but can be hidden by setting states.hover.marker.enabled to false
    /// </summary>
    public class LineSeriesStatesHoverMarker : BaseObject {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public LineSeriesStatesHoverMarker() {
            // Enabled starts as null, so both true and false are sent.
            bool? Enabled_local = default(bool?);
            Enabled_DefaultValue = default(bool?);
            Enabled = Enabled_local;
            // EnabledThreshold is left out at 2. Setting 5 gives "enabledThreshold": 5.
            double? EnabledThreshold_local = 2;
            EnabledThreshold_DefaultValue = 2;
            EnabledThreshold = EnabledThreshold_local;
            // FillColor is compared by reference against null, so any non-null value is sent
            // unchanged.
            FillColor = FillColor_DefaultValue = default(object);
            // Height and Width start as null, so any number set is sent, 0 included.
            double? Height_local = default(double?);
            Height_DefaultValue = default(double?);
            Height = Height_local;
            // String inequality here is ordinal and case-sensitive, so "#FFFFFF" differs from the
            // default "#ffffff" and is sent.
            string LineColor_local = "#ffffff";
            LineColor_DefaultValue = "#ffffff";
            LineColor = LineColor_local;
            // LineWidth defaults to 0, so 0 or 0.0 is left out while 1 gives "lineWidth": 1. Null
            // also differs and is sent as null.
            double? LineWidth_local = 0;
            LineWidth_DefaultValue = 0;
            LineWidth = LineWidth_local;
            // Radius is left out at 4. Setting 6 gives "radius": 6.
            double? Radius_local = 4;
            Radius_DefaultValue = 4;
            Radius = Radius_local;
            double? Width_local = default(double?);
            Width_DefaultValue = default(double?);
            Width = Width_local;
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Enable or disable visible feedback for hovering over a line series
        /// marker. The marker will be shown by default on left-right navigation,
        /// but can be hidden by setting states.hover.marker.enabled to false
        /// </summary>
        public bool? Enabled {
            get; set;
        }

        private bool? Enabled_DefaultValue {
            get; set;
        }

        /// <summary>
        /// The threshold for how dense the point markers should be before
        /// their hover state is enabled.
        ///
        /// Defaults to `2`.
        /// </summary>
        public double? EnabledThreshold {
            get; set;
        }

        private double? EnabledThreshold_DefaultValue {
            get; set;
        }

        /// <summary>
        /// Set a specific color for the point marker's fill. This defaults
        /// to the point's individual color, then the series' global `color`
        /// setting, and finally defaults to the theme palette.
        /// </summary>
        public object FillColor {
            get; set;
        }

        private object FillColor_DefaultValue {
            get; set;
        }

        /// <summary>
        /// Set a specific height for the point marker's symbol when hovering
        /// over a point. The height defaults to be synced with the width, or
        /// 2px larger than the width if the point has no width.
        /// </summary>
        public double? Height {
            get; set;
        }

        private double? Height_DefaultValue {
            get; set;
        }

        /// <summary>
        /// Set a specific border color for the point marker's symbol when
        /// hovering over a point.
        ///
        /// Defaults to `#ffffff`.
        /// </summary>
        public string LineColor {
            get; set;
        }

        private string LineColor_DefaultValue {
            get; set;
        }

        /// <summary>
        /// Set a specific line width for the point marker's border symbol when
        /// hovering over a point.
        ///
        /// Defaults to `0`.
        /// </summary>
        public double? LineWidth {
            get; set;
        }

        private double? LineWidth_DefaultValue {
            get; set;
        }

        /// <summary>
        /// Set a specific radius for the point marker when hovering over the points
        /// in this series.
        ///
        /// Defaults to `4`.
        /// </summary>
        public double? Radius {
            get; set;
        }

        private double? Radius_DefaultValue {
            get; set;
        }

        /// <summary>
        /// Set a specific width for the point marker when hovering over the points
        /// in this series. When `undefined`, the series' or point's marker
        /// options object.
        /// </summary>
        public double? Width {
            get; set;
        }

        private double? Width_DefaultValue {
            get; set;
        }

        /// <summary>
        /// Allows users to set arbitrary key-value pairs. This can be used to attach any property to the Javascript object.
        /// </summary>
        public System.Collections.Hashtable CustomFields {
            get; set;
        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
            // The first non-empty table is cached, so later property changes are not reflected in
            // it.
            if (h.Count > 0) {
                return h;
            }

            if (Enabled != Enabled_DefaultValue) {
                h.Add("enabled", Enabled);
            }

            if (EnabledThreshold != EnabledThreshold_DefaultValue) {
                h.Add("enabledThreshold", EnabledThreshold);
            }

            if (FillColor != FillColor_DefaultValue) {
                h.Add("fillColor", FillColor);
            }

            if (Height != Height_DefaultValue) {
                h.Add("height", Height);
            }

            if (LineColor != LineColor_DefaultValue) {
                h.Add("lineColor", LineColor);
            }

            if (LineWidth != LineWidth_DefaultValue) {
                h.Add("lineWidth", LineWidth);
            }

            if (Radius != Radius_DefaultValue) {
                h.Add("radius", Radius);
            }

            if (Width != Width_DefaultValue) {
                h.Add("width", Width);
            }

            if (CustomFields.Count > 0)
            {
                // Typed settings are added first, so a custom key with the same name, such as
                // "radius", is skipped.
                foreach (object key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add (key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts) {
            // Reads only the cache filled by ToHashtable or IsDirty. Nothing set gives an empty
            // string.
            if (h.Count > 0) {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts) {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
