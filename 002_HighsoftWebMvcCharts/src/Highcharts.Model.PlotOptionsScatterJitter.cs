namespace Highsoft.Web.Mvc.Charts
{
    using System;
    using Highsoft.Web.Mvc.Charts.Rendering;

    /// <summary>Random displacement applied to the rendered points, so that overlapping points can be told apart. </summary>
    public class PlotOptionsScatterJitter : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Emits x and y only when they differ from the default of 0.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // The first non-empty table is reused unchanged on later calls.
            if (h.Count > 0) {
                return h;
            }
            // For example, X = 0.5 emits "x": 0.5. Both X = 0 and X = 0.0 are omitted, while null
            // differs from 0 and is emitted as null.
            if (this.X != X_DefaultValue) {
                h.Add("x", this.X);
            }
            
            if (this.Y != Y_DefaultValue) {
                h.Add("y", this.Y);
            }
            // Custom keys are added only where x or y was not already produced.
            if (CustomFields.Count > 0) {
				foreach (var customFieldKey in CustomFields.Keys) {
					if (!h.ContainsKey(customFieldKey)) {
						h.Add(customFieldKey, CustomFields[customFieldKey]);
					}
				}
			}
            return h;
        }

        /// <summary>
        /// Returns an empty string until ToHashtable has produced entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }

        /// <summary>The amount to randomise data points by on the X axis</summary>
        public System.Nullable<double> X { get; set; }
        private System.Nullable<double> X_DefaultValue { get; set; }

        /// <summary>The amount to randomise data points by on the Y axis</summary>
        public System.Nullable<double> Y { get; set; }
        private System.Nullable<double> Y_DefaultValue { get; set; }

        /// <summary>Custom fields allows to attach custom configuration properties that are not part of the Highcharts API. For example, this could be useful for storing additional information about points or series. </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Both axes default to 0, so an untouched instance is not dirty.
        /// </summary>
        public PlotOptionsScatterJitter()
        {
            X = X_DefaultValue = ((double)(0));
			Y = Y_DefaultValue = ((double)(0));
			CustomFields = new System.Collections.Hashtable();
        }
    }
}
