namespace Highsoft.Web.Mvc.Charts {
    /// <summary>
    /// Options for grouping the sonification of the points in groups for easier
    /// recognition when there are many individual data points.
    /// </summary>
    public class LineSeriesSonificationTracksPointGrouping : BaseObject {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public LineSeriesSonificationTracksPointGrouping() {
            LineSeriesSonificationTracksPointGroupingAlgorithm Algorithm_local = LineSeriesSonificationTracksPointGroupingAlgorithm.Minmax;
            Algorithm_DefaultValue = LineSeriesSonificationTracksPointGroupingAlgorithm.Minmax;
            Algorithm = Algorithm_local;
            bool? Enabled_local = true;
            Enabled_DefaultValue = true;
            Enabled = Enabled_local;
            double? GroupTimespan_local = 15;
            GroupTimespan_DefaultValue = 15;
            GroupTimespan = GroupTimespan_local;
            // Prop compares by string value, so assigning another "y" string still counts as the
            // default and is not sent.
            Prop = Prop_DefaultValue = "y";
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Algorithm to group the sonified points.
        ///
        /// - `minmax` Create two tones for each group, one for the minimum value and one for the maximum.
        /// - `first-last` Create two tones for each group, one for the first value and one for the last.
        /// - `seq` Sonify points in sequence, one after the other with no pauses.
        /// </summary>
        public LineSeriesSonificationTracksPointGroupingAlgorithm Algorithm {
            get; set;
        }

        private LineSeriesSonificationTracksPointGroupingAlgorithm Algorithm_DefaultValue {
            get; set;
        }

        /// <summary>
        /// Set to false to disable point grouping.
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
        /// Group the points by time.
        /// This option defines the maximum time span to group the points in. The
        /// value is in milliseconds.
        ///
        /// Applies for algorithms `minmax` and `first-last`.
        ///
        /// Defaults to `15`.
        /// </summary>
        public double? GroupTimespan {
            get; set;
        }

        private double? GroupTimespan_DefaultValue {
            get; set;
        }

        /// <summary>
        /// The data property to use for grouping the points. By default, groups
        /// the points by y-values.
        ///
        /// Defaults to `"y"`.
        /// </summary>
        public string Prop {
            get; set;
        }

        private string Prop_DefaultValue {
            get; set;
        }

        /// <summary>
        /// Allows users to set arbitrary key-value pairs. This can be used to attach any property to the Javascript object.
        /// </summary>
        public System.Collections.Hashtable CustomFields {
            get; set;
        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
            // The first non-empty build is reused as is, so property changes made after it are not
            // reflected.
            if (h.Count > 0) {
                return h;
            }

            if (Algorithm != Algorithm_DefaultValue) {
                // The enum name is passed through FirstCharacterToLower to match the script's
                // option names. The default Minmax is never written.
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }

            // Enabled defaults to true, so false is sent, and so is null, as "enabled": null.
            if (Enabled != Enabled_DefaultValue) {
                h.Add("enabled", Enabled);
            }

            // GroupTimespan equal to 15 is left out. 20 gives "groupTimespan": 20.
            if (GroupTimespan != GroupTimespan_DefaultValue) {
                h.Add("groupTimespan", GroupTimespan);
            }

            if (Prop != Prop_DefaultValue) {
                h.Add("prop", Prop);
            }

            if (CustomFields.Count > 0)
            {
                // Custom keys that clash with a typed setting already added are skipped, so the
                // typed value wins.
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
