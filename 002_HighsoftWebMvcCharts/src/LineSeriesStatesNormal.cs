namespace Highsoft.Web.Mvc.Charts {
    /// <summary>
    /// Options for normal (not hovered or selected) series.
    /// These settings overwrite the default ones.
    /// </summary>
    public class LineSeriesStatesNormal : BaseObject {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public LineSeriesStatesNormal() {
            // Animation and Animation_DefaultValue are one object, so it is judged by IsDirty
            // rather than compared.
            Animation = Animation_DefaultValue = new Animation();
            // AnimationBool defaults to true, so only false or null is sent.
            bool? AnimationBool_local = true;
            AnimationBool_DefaultValue = true;
            AnimationBool = AnimationBool_local;
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Animation when hovering over the series as a whole.
        /// </summary>
        public Animation Animation {
            get; set;
        }

        private Animation Animation_DefaultValue {
            get; set;
        }

        /// <summary>
        /// Animation when hovering over the series as a whole.
        ///
        /// Defaults to `true`.
        /// </summary>
        public bool? AnimationBool {
            get; set;
        }

        private bool? AnimationBool_DefaultValue {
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

            // This writes the same "animation" key as the Animation branch and replaces it.
            if (AnimationBool != AnimationBool_DefaultValue) {
                h["animation"] = AnimationBool;
            }

            if (CustomFields.Count > 0)
            {
                // A custom "animation" key is skipped when a typed animation setting already
                // filled it.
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
