namespace Highsoft.Web.Mvc.Charts {
    /// <summary>
    /// A wrapper object for all the series options in specific states.
    /// </summary>
    public class LineSeriesStates : BaseObject {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public LineSeriesStates() {
            // Each state starts as its own default instance, and Hover is the same object as
            // Hover_DefaultValue. That is why dirtiness is judged by IsDirty below, not by
            // comparing the two. A state set to null throws in ToHashtable.
            Hover = Hover_DefaultValue = new LineSeriesStatesHover();
            Inactive = Inactive_DefaultValue = new LineSeriesStatesInactive();
            Normal = Normal_DefaultValue = new LineSeriesStatesNormal();
            Select = Select_DefaultValue = new LineSeriesStatesSelect();
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Options for the hovered series
        /// These settings overwrite the default ones.
        ///
        /// Defaults to `{"halo":{"size":10,"opacity":0.25}}`.
        /// </summary>
        public LineSeriesStatesHover Hover {
            get; set;
        }

        private LineSeriesStatesHover Hover_DefaultValue {
            get; set;
        }

        /// <summary>
        /// Options for inactive series.
        /// These settings overwrite the default ones.
        ///
        /// Defaults to `{"opacity":0.2}`.
        /// </summary>
        public LineSeriesStatesInactive Inactive {
            get; set;
        }

        private LineSeriesStatesInactive Inactive_DefaultValue {
            get; set;
        }

        /// <summary>
        /// Options for normal (not hovered or selected) series.
        /// These settings overwrite the default ones.
        /// </summary>
        public LineSeriesStatesNormal Normal {
            get; set;
        }

        private LineSeriesStatesNormal Normal_DefaultValue {
            get; set;
        }

        /// <summary>
        /// Options for the selected series
        /// These settings overwrite the default ones.
        ///
        /// Defaults to `{"halo":{"size":0,"opacity":0.25,"attributes":{"fill-opacity":0.25}}}`.
        /// </summary>
        public LineSeriesStatesSelect Select {
            get; set;
        }

        private LineSeriesStatesSelect Select_DefaultValue {
            get; set;
        }

        /// <summary>
        /// Allows users to set arbitrary key-value pairs. This can be used to attach any property to the Javascript object.
        /// </summary>
        public System.Collections.Hashtable CustomFields {
            get; set;
        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
            // A cached non-empty table is returned as is, so states changed after the first build
            // are ignored.
            if (h.Count > 0) {
                return h;
            }

            // A state is nested only when it has something to send. IsDirty also builds and caches
            // that state's table, which the following ToHashtable call returns.
            if (Hover.IsDirty(highcharts)) {
                h.Add("hover", Hover.ToHashtable(highcharts));
            }

            if (Inactive.IsDirty(highcharts)) {
                h.Add("inactive", Inactive.ToHashtable(highcharts));
            }

            if (Normal.IsDirty(highcharts)) {
                h.Add("normal", Normal.ToHashtable(highcharts));
            }

            if (Select.IsDirty(highcharts)) {
                h.Add("select", Select.ToHashtable(highcharts));
            }

            if (CustomFields.Count > 0)
            {
                // A custom key such as "hover" or "select" is dropped when that state was already
                // added.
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
