namespace Highsoft.Web.Mvc.Charts {
    /// <summary>
    /// Options for the hovered series
    /// These settings overwrite the default ones.
    ///
    /// Defaults to `{"halo":{"size":10,"opacity":0.25}}`.
    /// </summary>
    public class LineSeriesStatesHover : BaseObject {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public LineSeriesStatesHover() {
            // Animation and Animation_DefaultValue are one object, so it is checked with IsDirty
            // rather than compared.
            Animation = Animation_DefaultValue = new Animation();
            bool? AnimationBool_local = default(bool?);
            AnimationBool_DefaultValue = default(bool?);
            AnimationBool = AnimationBool_local;
            bool? Enabled_local = true;
            Enabled_DefaultValue = true;
            Enabled = Enabled_local;
            Halo = Halo_DefaultValue = new LineSeriesStatesHoverHalo();
            double? LineWidth_local = default(double?);
            LineWidth_DefaultValue = default(double?);
            LineWidth = LineWidth_local;
            double? LineWidthPlus_local = 1;
            LineWidthPlus_DefaultValue = 1;
            LineWidthPlus = LineWidthPlus_local;
            Marker = Marker_DefaultValue = new LineSeriesStatesHoverMarker();
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// A specific animation for hovering a single series.
        /// </summary>
        public Animation Animation {
            get; set;
        }

        private Animation Animation_DefaultValue {
            get; set;
        }

        /// <summary>
        /// A specific animation for hovering a single series.
        /// </summary>
        public bool? AnimationBool {
            get; set;
        }

        private bool? AnimationBool_DefaultValue {
            get; set;
        }

        /// <summary>
        /// Enable separate styles for the hovered series.
        ///
        /// Defaults to `true`.
        /// </summary>
        public bool? Enabled {
            get; set;
        }

        private bool? Enabled_DefaultValue {
            get; set;
        }

        /// <summary>
        /// Options for the halo appearing around the hovered point.
        ///
        /// Defaults to `{"size":10,"opacity":0.25}`.
        /// </summary>
        public LineSeriesStatesHoverHalo Halo {
            get; set;
        }

        private LineSeriesStatesHoverHalo Halo_DefaultValue {
            get; set;
        }

        /// <summary>
        /// A specific line width for the hovered series. When `undefined`, the
        /// hovered state inherits the
        /// [normal state width as specified in the values object](#plotOptions.spline.states.normal)
        /// or defaults.
        /// </summary>
        public double? LineWidth {
            get; set;
        }

        private double? LineWidth_DefaultValue {
            get; set;
        }

        /// <summary>
        /// The additional line width for the graph of a hovered series.
        ///
        /// Defaults to `1`.
        /// </summary>
        public double? LineWidthPlus {
            get; set;
        }

        private double? LineWidthPlus_DefaultValue {
            get; set;
        }

        public LineSeriesStatesHoverMarker Marker {
            get; set;
        }

        private LineSeriesStatesHoverMarker Marker_DefaultValue {
            get; set;
        }

        /// <summary>
        /// Allows users to set arbitrary key-value pairs. This can be used to attach any property to the Javascript object.
        /// </summary>
        public System.Collections.Hashtable CustomFields {
            get; set;
        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }

            if (Animation.IsDirty(highcharts)) {
                h.Add("animation", Animation.ToHashtable(highcharts));
            }

            // Animation and AnimationBool both write the "animation" key; AnimationBool replaces
            // Animation.
            if (AnimationBool != AnimationBool_DefaultValue) {
                h["animation"] = AnimationBool;
            }

            // Enabled defaults to true, so only false or null is sent.
            if (Enabled != Enabled_DefaultValue) {
                h.Add("enabled", Enabled);
            }

            // Halo and Marker are nested only when dirty, and the check fills their own caches.
            if (Halo.IsDirty(highcharts)) {
                h.Add("halo", Halo.ToHashtable(highcharts));
            }

            // LineWidth defaults to null, so any number is sent, 0 included.
            if (LineWidth != LineWidth_DefaultValue) {
                h.Add("lineWidth", LineWidth);
            }

            // LineWidthPlus is left out at 1. Setting 3 gives "lineWidthPlus": 3.
            if (LineWidthPlus != LineWidthPlus_DefaultValue) {
                h.Add("lineWidthPlus", LineWidthPlus);
            }

            if (Marker.IsDirty(highcharts)) {
                h.Add("marker", Marker.ToHashtable(highcharts));
            }

            if (CustomFields.Count > 0)
            {
                // A custom key such as "animation" or "halo" is ignored when the typed setting
                // already filled it.
                foreach (object key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add (key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts) {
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
