namespace Highsoft.Web.Mvc.Charts {
    /// <summary>
    /// Options for inactive series.
    /// These settings overwrite the default ones.
    ///
    /// Defaults to `{"opacity":0.2}`.
    /// </summary>
    public class LineSeriesStatesInactive : BaseObject {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public LineSeriesStatesInactive() {
            // Animation and Animation_DefaultValue are one object, so it is judged by IsDirty, not
            // by comparison.
            Animation = Animation_DefaultValue = new Animation();
            bool? AnimationBool_local = default(bool?);
            AnimationBool_DefaultValue = default(bool?);
            AnimationBool = AnimationBool_local;
            bool? Enabled_local = true;
            Enabled_DefaultValue = true;
            Enabled = Enabled_local;
            // Opacity starts as null, so any number set is sent, 0 included.
            double? Opacity_local = default(double?);
            Opacity_DefaultValue = default(double?);
            Opacity = Opacity_local;
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Animation when not hovering over any series point by default.
        /// </summary>
        public Animation Animation {
            get; set;
        }

        private Animation Animation_DefaultValue {
            get; set;
        }

        /// <summary>
        /// Animation when not hovering over any series point by default.
        /// </summary>
        public bool? AnimationBool {
            get; set;
        }

        private bool? AnimationBool_DefaultValue {
            get; set;
        }

        /// <summary>
        /// Opt out of the inactive state for this series.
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
        /// Opacity for series not hovered or selected.
        /// </summary>
        public double? Opacity {
            get; set;
        }

        private double? Opacity_DefaultValue {
            get; set;
        }

        /// <summary>
        /// Allows users to set arbitrary key-value pairs. This can be used to attach any property to the Javascript object.
        /// </summary>
        public System.Collections.Hashtable CustomFields {
            get; set;
        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
            // A non-empty cached table is returned unchanged, ignoring later edits.
            if (h.Count > 0) {
                return h;
            }

            if (Animation.IsDirty(highcharts)) {
                h.Add("animation", Animation.ToHashtable(highcharts));
            }

            // Both animation settings write "animation"; AnimationBool replaces Animation.
            if (AnimationBool != AnimationBool_DefaultValue) {
                h["animation"] = AnimationBool;
            }

            // Enabled defaults to true, so false or null is sent.
            if (Enabled != Enabled_DefaultValue) {
                h.Add("enabled", Enabled);
            }

            if (Opacity != Opacity_DefaultValue) {
                h.Add("opacity", Opacity);
            }

            if (CustomFields.Count > 0)
            {
                // A custom "animation", "enabled" or "opacity" key is skipped when that setting
                // was already added.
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
