using System.Collections;
using Newtonsoft.Json;
using System.Dynamic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Hover animation settings. Only a Duration other than 150, plus custom fields, is written.
    /// </summary>
    public class SunburstSeriesDataMarkerStatesHoverAnimation : BaseObject {

        private Hashtable h = new Hashtable();

        public SunburstSeriesDataMarkerStatesHoverAnimation() {
            this.Duration = Duration_DefaultValue = 150;
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// The duration of the hover animation in milliseconds. By default the hover state animates quickly in, and slowly back to normal.
        /// </summary>
        
        /// <summary>
        /// The duration of the hover animation in milliseconds. By default the hover state animates quickly in, and slowly back to normal.
        /// </summary>
        
        public double? Duration { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private double? Duration_DefaultValue { get; set; }

        /// <summary>
        /// Associate a set of custom fields with the object, which will get merged in with the rest of the fields when calling toHashtable.
        /// </summary>
        
        public Hashtable CustomFields { get; set; }

        /// <returns>
        /// A generated Hashtable containing all the properties of the current Highsoft.Web.Mvc.Charts.SunburstSeriesDataMarkerStatesHoverAnimation object.
        /// </returns>
        internal override Hashtable ToHashtable(Highcharts highcharts) {
            
            // Once the cache is non-empty it is returned unchanged, so a later change to Duration
            // is not seen.
            if (h.Count > 0) {
                return this.h;
            }
            
            // Duration compares as a nullable double. 150 is left out, 300 yields
            // {"duration":300.0}, and null is written as a null value.
            if (this.Duration != this.Duration_DefaultValue) {
                h.Add("duration", this.Duration); }
            
            if (this.CustomFields.Count > 0) {
                foreach (var item in this.CustomFields.Keys) {
                    if (!this.h.ContainsKey(item)) {
                        this.h.Add(item, this.CustomFields[item]);
                    }
                }
            }
            
            return this.h;
        }

        /// <returns>
        /// A generated JSON-string according to the properties and their values of the current SunburstSeriesDataMarkerStatesHoverAnimation object.
        /// </returns>
        internal override string ToJSON(Highcharts highcharts) {
            // Returns the empty string until ToHashtable or IsDirty has filled the cache.
            return (h.Count > 0) ? JsonConvert.SerializeObject(h) : "";
        }

        /// <returns>
        /// A boolean indicating whether or not the object is dirty and should be printed.
        /// </returns>
        internal override bool IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
