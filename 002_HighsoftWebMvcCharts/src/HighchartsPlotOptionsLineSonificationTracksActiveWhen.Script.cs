using System;
using System.Collections;
using System.Linq;
using Newtonsoft.Json;


namespace Highsoft.Web.Mvc.Charts {
    /// <summary>
    /// Select a condition for when a track should be played or not
    /// in a multi-track score. The most common case is to play points within
    /// a particular axis or dimension, like `xAxis`, `yAxis` or `zAxis`. 
    /// 
    /// A typical use case is when parts of the chart should be described by
    /// a different instrument than other parts of the chart.
    /// </summary>
    public class PlotOptionsLineSonificationTracksActiveWhen : BaseObject {
        /// <summary>
        /// Caches the built table. After the first non-empty build, later changes are ignored.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Instantiate a new instance of the PlotOptionsLineSonificationTracksActiveWhen class.
        /// </summary>
        public PlotOptionsLineSonificationTracksActiveWhen() {
            // The numeric conditions default to null, meaning unset. Any number, including 0,
            // differs from null and is written.
            this.CrossingDown = this.CrossingDown_DefaultValue = null;
            this.CrossingUp = this.CrossingUp_DefaultValue = null;
            this.Max = this.Max_DefaultValue = null;
            this.Min = this.Min_DefaultValue = null;
            // Prop defaults to an empty string, so only a non-empty value or null is written.
            this.Prop = this.Prop_DefaultValue = "";
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// A value to check if the chart is currently crossing downwards over for
        /// a specific threshold.
        /// </summary>
        public System.Nullable<double> CrossingDown {
            get; 
            set;
        }
        private System.Nullable<double> CrossingDown_DefaultValue {
            get; 
            set;
        }


        /// <summary>
        /// A value to check if the chart is currently crossing upwards over for a
        /// specific threshold.
        /// </summary>
        public System.Nullable<double> CrossingUp {
            get; 
            set;
        }
        private System.Nullable<double> CrossingUp_DefaultValue {
            get; 
            set;
        }


        /// <summary>
        /// The maximum extreme value in an active range of a sonified chart
        /// or data series. The track will not be played if the chart's visible range
        /// is above this value.
        /// </summary>
        public System.Nullable<double> Max {
            get; 
            set;
        }
        private System.Nullable<double> Max_DefaultValue {
            get; 
            set;
        }


        /// <summary>
        /// The minimum extreme value in an active range of a sonified chart
        /// or data series. The track will not be played if the chart's visible range
        /// is below this value.
        /// </summary>
        public System.Nullable<double> Min {
            get; 
            set;
        }
        private System.Nullable<double> Min_DefaultValue {
            get; 
            set;
        }


        /// <summary>
        /// Data property to check extremes within. The property is
        /// any property that exists in the data points, and can be given with dot
        /// notation for subproperties.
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
        /// Writes only the conditions that were set. For example, setting Min to 0 and Max to 100
        /// writes "min": 0 and "max": 100.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }
            // Comparing nullable doubles is false when both are null, so unset thresholds are
            // skipped.
            if (this.CrossingDown != this.CrossingDown_DefaultValue) {
                h.Add("crossingDown", this.CrossingDown);
            }
            if (this.CrossingUp != this.CrossingUp_DefaultValue) {
                h.Add("crossingUp", this.CrossingUp);
            }
            if (this.Max != this.Max_DefaultValue) {
                h.Add("max", this.Max);
            }
            if (this.Min != this.Min_DefaultValue) {
                h.Add("min", this.Min);
            }
            if (this.Prop != this.Prop_DefaultValue) {
                h.Add("prop", this.Prop);
            }


            // Custom fields come last and cannot replace a condition key that has already been
            // written.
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
        /// Returns an empty string unless ToHashtable has already stored entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Calls ToHashtable, which fills and caches the table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
