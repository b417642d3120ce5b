namespace Highsoft.Web.Mvc.Charts {
    /// <summary>
    /// Animation when not hovering over any series point by default.
    /// </summary>
    public class LineSeriesStatesInactiveAnimation : BaseObject {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public LineSeriesStatesInactiveAnimation() {
            // Duration starts at 150 and is sent only when changed. Setting 0 gives
            // {"duration":0}, and null gives {"duration":null}.
            double? Duration_local = 150;
            Duration_DefaultValue = 150;
            Duration = Duration_local;
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// The animation duration of the inactive state animation.
        ///
        /// Defaults to `150`.
        /// </summary>
        public double? Duration {
            get; set;
        }

        private double? Duration_DefaultValue {
            get; set;
        }

        /// <summary>
        /// Allows users to set arbitrary key-value pairs. This can be used to attach any property to the Javascript object.
        /// </summary>
        public System.Collections.Hashtable CustomFields {
            get; set;
        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
            // Returns the first non-empty build unchanged, so a Duration changed afterwards is not
            // sent.
            if (h.Count > 0) {
                return h;
            }

            if (Duration != Duration_DefaultValue) {
                h.Add("duration", Duration);
            }

            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add (key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts) {
            // Empty string until ToHashtable or IsDirty has filled the cache.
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
