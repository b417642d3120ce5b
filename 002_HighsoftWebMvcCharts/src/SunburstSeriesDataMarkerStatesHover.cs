using System;
using System.Collections;
using Newtonsoft.Json;
using System.Dynamic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Marker options for the hover state. Only values that differ from the defaults set in the
    /// constructor, plus custom fields, reach the output table.
    /// </summary>
    public class SunburstSeriesDataMarkerStatesHover : BaseObject {

        /// <summary>
        /// Cache of the output table. Once it holds any entry it is returned as is, so property
        /// changes made after the first non-empty ToHashtable call are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();

        public SunburstSeriesDataMarkerStatesHover() {
            // Each default is kept in a private twin so ToHashtable can tell a changed value from
            // an untouched one. Animation starts as a fresh instance and is judged by its own
            // IsDirty, never by comparison with its twin.
            this.Animation = Animation_DefaultValue = new Animation();
            this.AnimationBool = AnimationBool_DefaultValue = null;
            this.Enabled = Enabled_DefaultValue = true;
            this.FillColor = FillColor_DefaultValue = null;
            // LineColor starts as the empty string, so setting it to null also counts as a change
            // and is written as a null value.
            this.LineColor = LineColor_DefaultValue = "";
            this.LineWidth = LineWidth_DefaultValue = null;
            // Setting LineWidthPlus to null differs from the default of 1, so it is emitted as
            // "lineWidthPlus": null rather than left out.
            this.LineWidthPlus = LineWidthPlus_DefaultValue = 1;
            this.Radius = Radius_DefaultValue = null;
            this.RadiusPlus = RadiusPlus_DefaultValue = 2;
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Enable or disable visible animations for the hover appearance of the marker. If animation is disabled, boolean to enable/disable animation, otherwise an animation configuration.
        /// </summary>
        
        /// <summary>
        /// Enable or disable the initial animation when a series is displayed on the graph. The animation can alse be set as a configuration object. Please note that this option only applies to the initial animation of the series itself. For other animations, see chart.animation and the animation parameter under the API methods. The following properties are supported:
        /// - **defer**: The animation delay time in milliseconds.
        /// - **duration**: The duration of the animation in milliseconds.
        /// - **easing**: Can be a string reference to an easing function set on the `Math` object or a function. See the _Custom easing function_ demo below.
        /// 
        /// Due to poor performance, animation is disabled in old IE browsers for several chart types.
        /// </summary>
        
        public Animation Animation { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private Animation Animation_DefaultValue { get; set; }

        /// <summary>
        /// Enable or disable visible animations for the hover appearance of the marker. If animation is disabled, boolean to enable/disable animation, otherwise an animation configuration.
        /// </summary>
        
        /// <summary>
        /// Enable or disable the initial animation when a series is displayed on the graph. The animation can alse be set as a configuration object. Please note that this option only applies to the initial animation of the series itself. For other animations, see chart.animation and the animation parameter under the API methods. The following properties are supported:
        /// - **defer**: The animation delay time in milliseconds.
        /// - **duration**: The duration of the animation in milliseconds.
        /// - **easing**: Can be a string reference to an easing function set on the `Math` object or a function. See the _Custom easing function_ demo below.
        /// 
        /// Due to poor performance, animation is disabled in old IE browsers for several chart types.
        /// </summary>
        
        public bool? AnimationBool { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private bool? AnimationBool_DefaultValue { get; set; }

        /// <summary>
        /// Enable individual hover state visuals.
        /// </summary>
        
        /// <summary>
        /// Enable individual hover state visuals.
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
        /// The additional line width for a hovered point.
        /// </summary>
        
        /// <summary>
        /// The additional line width for a hovered point.
        /// </summary>
        
        public double? LineWidthPlus { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private double? LineWidthPlus_DefaultValue { get; set; }

        /// <summary>
        /// The radius of the point marker. In hover state, it defaults to the normal state radius + 2 as per the [marker.radiusPlus](#plotOptions.series.marker.states.hover.radiusPlus) option.
        /// </summary>
        
        /// <summary>
        /// The radius of the point marker. In hover state, it defaults to the normal state radius + 2 as per the [marker.radiusPlus](#plotOptions.series.marker.states.hover.radiusPlus) option.
        /// </summary>
        
        public double? Radius { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private double? Radius_DefaultValue { get; set; }

        /// <summary>
        /// The number of pixels to increase the radius of the hovered point.
        /// </summary>
        
        /// <summary>
        /// The number of pixels to increase the radius of the hovered point.
        /// </summary>
        
        public double? RadiusPlus { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private double? RadiusPlus_DefaultValue { get; set; }

        /// <summary>
        /// Associate a set of custom fields with the object, which will get merged in with the rest of the fields when calling toHashtable.
        /// </summary>
        
        public Hashtable CustomFields { get; set; }

        /// <returns>
        /// A generated Hashtable containing all the properties of the current Highsoft.Web.Mvc.Charts.SunburstSeriesDataMarkerStatesHover object.
        /// </returns>
        internal override Hashtable ToHashtable(Highcharts highcharts) {
            
            // A non-empty table is returned from the cache. An empty one is rebuilt on every call,
            // so an object with nothing changed is checked afresh each time.
            if (h.Count > 0) {
                return this.h;
            }
            
            // Both Animation and AnimationBool are written under the key "animation". If both
            // differ from their defaults, AnimationBool replaces Animation.
            if ((this.Animation.IsDirty(highcharts))) {
                h.Add("animation", this.Animation.ToHashtable(highcharts)); }
            if (this.AnimationBool != this.AnimationBool_DefaultValue) {
                h["animation"] = this.AnimationBool; }
            if (this.Enabled != this.Enabled_DefaultValue) {
                h.Add("enabled", this.Enabled); }
            // FillColor is typed object, so != compares references. Any non-null value differs
            // from the null default and is written.
            if (this.FillColor != this.FillColor_DefaultValue) {
                h.Add("fillColor", this.FillColor); }
            if (this.LineColor != this.LineColor_DefaultValue) {
                h.Add("lineColor", this.LineColor); }
            if (this.LineWidth != this.LineWidth_DefaultValue) {
                h.Add("lineWidth", this.LineWidth); }
            if (this.LineWidthPlus != this.LineWidthPlus_DefaultValue) {
                h.Add("lineWidthPlus", this.LineWidthPlus); }
            if (this.Radius != this.Radius_DefaultValue) {
                h.Add("radius", this.Radius); }
            if (this.RadiusPlus != this.RadiusPlus_DefaultValue) {
                h.Add("radiusPlus", this.RadiusPlus); }
            
            // Custom fields are added after the built-in keys and skip any key already present, so
            // a built-in setting wins over a custom field of the same name.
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
        /// A generated JSON-string according to the properties and their values of the current SunburstSeriesDataMarkerStatesHover object.
        /// </returns>
        internal override string ToJSON(Highcharts highcharts) {
            // Serializes only the cached table and does not build it. Before ToHashtable or
            // IsDirty has filled it, this returns the empty string. With LineWidth set to 3 the
            // result is {"lineWidth":3.0}, because Newtonsoft writes doubles with a decimal point.
            return (h.Count > 0) ? JsonConvert.SerializeObject(h) : "";
        }

        /// <returns>
        /// A boolean indicating whether or not the object is dirty and should be printed.
        /// </returns>
        internal override bool IsDirty(Highcharts highcharts) {
            // Calling IsDirty builds and caches the table as a side effect.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
