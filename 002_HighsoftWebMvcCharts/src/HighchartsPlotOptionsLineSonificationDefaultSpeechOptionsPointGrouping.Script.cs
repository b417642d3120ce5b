using System;
using System.Collections;
using Newtonsoft.Json;


namespace Highsoft.Web.Mvc.Charts {
    /// <summary>
    /// Options for point grouping.
    /// </summary>
    public class PlotOptionsLineSonificationDefaultSpeechOptionsPointGrouping : BaseObject {
        /// <summary>
        /// Caches the built table. Later property changes are ignored once it is non-empty.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Instantiate a new instance of the PlotOptionsLineSonificationDefaultSpeechOptionsPointGrouping class.
        /// </summary>
        public PlotOptionsLineSonificationDefaultSpeechOptionsPointGrouping() {
            // Each default is stored alongside its property, and only values that differ are
            // written.
            this.Algorithm = this.Algorithm_DefaultValue = PlotOptionsLineSonificationDefaultSpeechOptionsPointGroupingAlgorithm.Minmax;
            this.Enabled = this.Enabled_DefaultValue = true;
            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
            this.Prop = this.Prop_DefaultValue = "y";
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// The algorithm to use when grouping points. The options are:
        /// 
        /// 
        /// * `"minmax"`: For each group of points, play only two utterances
        /// mapping to the minimum and maximum values in the group. If the minimum
        /// value occurs later in the group, it is played first.
        /// * [deprecated] `"firstLast"`: For each group of points, play the first
        /// and last value in the group.
        /// * `"first"`: For each group of points, play only the first.
        /// * `"last"`: For each group of points, play only the last.
        /// * `"average"`: For each group of points, play the average.
        /// </summary>
        public PlotOptionsLineSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm {
            get; 
            set;
        }
        private PlotOptionsLineSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm_DefaultValue {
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
        /// Being nullable allows a third state: setting Enabled to null differs from true, so
        /// "enabled": null is written.
        /// </summary>
        private System.Nullable<bool> Enabled_DefaultValue {
            get; 
            set;
        }


        /// <summary>
        /// The time span in milliseconds to group points by. In this grouping
        /// algorithm, all points within the set time span are processed with the
        /// algorithm specified in [algorithm](#sonification.pointGrouping.algorithm).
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
        /// Only changed values are written. For example, GroupTimespan 30 writes "groupTimespan":
        /// 30, while 15 writes nothing.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }
            // The enum name has its first letter lowercased for the script, so Minmax would become
            // "minmax". Any other member is written the same way.
            if (this.Algorithm != this.Algorithm_DefaultValue) {
                h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            }
            if (this.Enabled != this.Enabled_DefaultValue) {
                h.Add("enabled", this.Enabled);
            }
            // Nullable double comparison: setting the value to null differs from 15 and is written
            // as null.
            if (this.GroupTimespan != this.GroupTimespan_DefaultValue) {
                h.Add("groupTimespan", this.GroupTimespan);
            }
            if (this.Prop != this.Prop_DefaultValue) {
                h.Add("prop", this.Prop);
            }


            // Named options are added first, so a custom field with the same key, such as
            // "enabled", is dropped.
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
        /// Serializes only the cached table, and returns an empty string when it is empty.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Calls ToHashtable and so caches the table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
