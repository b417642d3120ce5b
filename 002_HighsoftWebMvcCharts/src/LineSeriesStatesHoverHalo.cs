namespace Highsoft.Web.Mvc.Charts {
    /// <summary>
    /// Options for the halo appearing around the hovered point.
    ///
    /// Defaults to `{"size":10,"opacity":0.25}`.
    /// </summary>
    public class LineSeriesStatesHoverHalo : BaseObject {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public LineSeriesStatesHoverHalo() {
            // Attributes is compared by reference against null, so any non-null object is sent as
            // given, even an empty one.
            Attributes = Attributes_DefaultValue = default(object);
            // Opacity starts as null, so any number set is sent, 0 included.
            double? Opacity_local = default(double?);
            Opacity_DefaultValue = default(double?);
            Opacity = Opacity_local;
            double? Size_local = 10;
            Size_DefaultValue = 10;
            Size = Size_local;
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// A collection of attributes to override the appearance of the halo.
        /// </summary>
        public object Attributes {
            get; set;
        }

        private object Attributes_DefaultValue {
            get; set;
        }

        /// <summary>
        /// Opacity for the halo.
        /// </summary>
        public double? Opacity {
            get; set;
        }

        private double? Opacity_DefaultValue {
            get; set;
        }

        /// <summary>
        /// The pixel size of the halo.
        ///
        /// Defaults to `10`.
        /// </summary>
        public double? Size {
            get; set;
        }

        private double? Size_DefaultValue {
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

            if (Attributes != Attributes_DefaultValue) {
                h.Add("attributes", Attributes);
            }

            if (Opacity != Opacity_DefaultValue) {
                h.Add("opacity", Opacity);
            }

            // Size is left out at 10. Setting 0 gives "size": 0.
            if (Size != Size_DefaultValue) {
                h.Add("size", Size);
            }

            if (CustomFields.Count > 0)
            {
                // Custom keys named "attributes", "opacity" or "size" are skipped when that
                // setting was already added.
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
