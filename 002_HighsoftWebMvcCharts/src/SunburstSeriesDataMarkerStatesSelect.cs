using System.Collections;
using Newtonsoft.Json;
using System.Dynamic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Marker options for the selected state. The defaults are enabled true, line color "#000000"
    /// and line width 2. Only values that differ are written.
    /// </summary>
    public class SunburstSeriesDataMarkerStatesSelect : BaseObject {

        private Hashtable h = new Hashtable();

        public SunburstSeriesDataMarkerStatesSelect() {
            this.Enabled = Enabled_DefaultValue = true;
            this.FillColor = FillColor_DefaultValue = null;
            // LineColor is a string, so != compares contents. Assigning "#000000" again counts as
            // unchanged, while "#000" counts as a change even though it names the same color.
            this.LineColor = LineColor_DefaultValue = "#000000";
            this.LineWidth = LineWidth_DefaultValue = 2;
            this.Radius = Radius_DefaultValue = null;
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Enable individual point visuals when selected.
        /// </summary>
        
        /// <summary>
        /// Enable individual point visuals when selected.
        /// </summary>
        
        public bool? Enabled { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// The fill color of the marker in hover state. When `null`, the series' or point's color is used.
        /// </summary>
        
        /// <summary>
        /// The fill color of the marker in hover state. When `null`, the series' or point's color is used.
        /// </summary>
        
        public object FillColor { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private object FillColor_DefaultValue { get; set; }

        /// <summary>
        /// The color of the line/border of the marker.
        /// </summary>
        
        /// <summary>
        /// The color of the line/border of the marker.
        /// </summary>
        
        public string LineColor { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private string LineColor_DefaultValue { get; set; }

        /// <summary>
        /// The width of the marker's outline or border.
        /// </summary>
        
        /// <summary>
        /// The width of the marker's outline or border.
        /// </summary>
        
        public double? LineWidth { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private double? LineWidth_DefaultValue { get; set; }

        /// <summary>
        /// The radius of the point marker. In hover state, it defaults to the normal state radius + 2.
        /// </summary>
        
        /// <summary>
        /// The radius of the point marker. In hover state, it defaults to the normal state radius + 2.
        /// </summary>
        
        public double? Radius { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private double? Radius_DefaultValue { get; set; }

        /// <summary>
        /// Associate a set of custom fields with the object, which will get merged in with the rest of the fields when calling toHashtable.
        /// </summary>
        
        public Hashtable CustomFields { get; set; }

        /// <returns>
        /// A generated Hashtable containing all the properties of the current Highsoft.Web.Mvc.Charts.SunburstSeriesDataMarkerStatesSelect object.
        /// </returns>
        internal override Hashtable ToHashtable(Highcharts highcharts) {
            
            // A non-empty cached table is returned unchanged, so later property changes are not
            // reflected.
            if (h.Count > 0) {
                return this.h;
            }
            
            if (this.Enabled != this.Enabled_DefaultValue) {
                h.Add("enabled", this.Enabled); }
            // FillColor is typed object and compared by reference. Any non-null value differs from
            // the null default and is written.
            if (this.FillColor != this.FillColor_DefaultValue) {
                h.Add("fillColor", this.FillColor); }
            if (this.LineColor != this.LineColor_DefaultValue) {
                h.Add("lineColor", this.LineColor); }
            if (this.LineWidth != this.LineWidth_DefaultValue) {
                h.Add("lineWidth", this.LineWidth); }
            if (this.Radius != this.Radius_DefaultValue) {
                h.Add("radius", this.Radius); }
            
            // Built-in keys are added first, so a custom field with the same name as a written
            // setting is skipped.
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
        /// A generated JSON-string according to the properties and their values of the current SunburstSeriesDataMarkerStatesSelect object.
        /// </returns>
        internal override string ToJSON(Highcharts highcharts) {
            // Returns the empty string unless ToHashtable or IsDirty has already filled the cache.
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
