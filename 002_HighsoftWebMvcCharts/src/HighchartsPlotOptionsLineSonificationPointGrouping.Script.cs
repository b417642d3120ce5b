using System;
using System.Collections;
using Newtonsoft.Json;


namespace Highsoft.Web.Mvc.Charts {
    /// <summary>
    /// Options for grouping data points in order to avoid too many instruments
    /// to play at the same time.
    /// </summary>
    public class PlotOptionsLineSonificationPointGrouping : BaseObject {
        /// <summary>
        /// Caches the built table. After the first non-empty build, later changes are not
        /// reflected.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Instantiate a new instance of the PlotOptionsLineSonificationPointGrouping class.
        /// </summary>
        public PlotOptionsLineSonificationPointGrouping() {
            // Each property is paired with its default copy, and ToHashtable writes only
            // differences.
            this.Algorithm = this.Algorithm_DefaultValue = PlotOptionsLineSonificationPointGroupingAlgorithm.Minmax;
            this.Enabled = this.Enabled_DefaultValue = true;
            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
            this.Prop = this.Prop_DefaultValue = "y";
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// The algorithm to use when processing grouped data.
        /// 
        /// * `minmax`: Outputs the minimum and maximum values for each grouped
        /// segment. Reduces the segment to 
        /// two data points, and plays one note for the minimum and one for the
        /// maximum value. 
        /// The minimum note is always played before the maximum value.
        /// * `average`: Outputs the average values for each grouped segment. Reduces 
        /// the segment to one data point.
        /// * `first`: Outputs the first value in the segment, ignoring the following
        /// values.
        /// * `last`: Outputs the last value in the segment, ignoring the previous
        /// values.
        /// </summary>
        public PlotOptionsLineSonificationPointGroupingAlgorithm Algorithm {
            get; 
            set;
        }
        private PlotOptionsLineSonificationPointGroupingAlgorithm Algorithm_DefaultValue {
            get; 
            set;
        }


        /// <summary>
        /// Whether to enable point grouping.
        /// </summary>
        public System.Nullable<bool> Enabled {
            get; 
            set;
        }
        /// <summary>
        /// Nullable default: setting Enabled to null counts as a change and is written as null.
        /// </summary>
        private System.Nullable<bool> Enabled_DefaultValue {
            get; 
            set;
        }


        /// <summary>
        /// The time span in milliseconds to group points by.
        /// </summary>
        public System.Nullable<double> GroupTimespan {
            get; 
            set;
        }
        private System.Nullable<double> GroupTimespan_DefaultValue {
            get; 
            set;
        }


        /// <summary>
        /// The data property to be used as the basis of the grouping
        /// algorithm. Prop names can be given with dot notation for
        /// subproperties. Some common options are:
        /// 
        /// * `x` reads `point.x` which is the category or datetime timestamp of
        /// the point; also used by default.
        /// * `y` reads `point.y` which is the raw data value.
        /// * `z` reads `point.z` which is the `z` value of bubbles and vectors.
        /// </summary>
        public string Prop {
            get; 
            set;
        }
        private string Prop_DefaultValue {
            get; 
            set;
        }


        /// <summary>
        /// Custom fields that may be proprietary to certain users or
        /// applications. Custom fields are outside of the options structure,
        /// and can be extracted in callbacks etc. by using the
        /// `Highcharts.Options.customFields` function.
        /// </summary>
        public System.Collections.Hashtable CustomFields {
            get;
            set;
        }

        /// <summary>
        /// Only values that differ from their defaults are written. For example, setting Prop to
        /// "x" writes "prop": "x".
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }
            // The enum member name is written with its first character lowercased, so Minmax would
            // become "minmax".
            if (this.Algorithm != this.Algorithm_DefaultValue) {
                h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            }
            if (this.Enabled != this.Enabled_DefaultValue) {
                h.Add("enabled", this.Enabled);
            }
            // Setting the value to null differs from 15 and is written as null.
            if (this.GroupTimespan != this.GroupTimespan_DefaultValue) {
                h.Add("groupTimespan", this.GroupTimespan);
            }
            if (this.Prop != this.Prop_DefaultValue) {
                h.Add("prop", this.Prop);
            }


            // Custom fields cannot override a named option with the same key, because that key is
            // already present.
            if (CustomFields.Count > 0) {
                foreach (object key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Returns an empty string unless ToHashtable has stored entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Building the table here also caches it for later calls.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
