using System;
using System.Collections;
using Newtonsoft.Json;
using System.Dynamic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Marker options for the normal state. Here AnimationBool defaults to true, so only false or
    /// null is emitted for it.
    /// </summary>
    public class SunburstSeriesDataMarkerStatesNormal : BaseObject {

        private Hashtable h = new Hashtable();

        public SunburstSeriesDataMarkerStatesNormal() {
            // Animation starts as a fresh instance and is included only when its own IsDirty
            // reports a change.
            this.Animation = Animation_DefaultValue = new Animation();
            this.AnimationBool = AnimationBool_DefaultValue = true;
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Equivalent to [chart.animation](#chart.animation), where each point updates.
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
        /// Equivalent to [chart.animation](#chart.animation), where each point updates.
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
        /// Associate a set of custom fields with the object, which will get merged in with the rest of the fields when calling toHashtable.
        /// </summary>
        
        public Hashtable CustomFields { get; set; }

        /// <returns>
        /// A generated Hashtable containing all the properties of the current Highsoft.Web.Mvc.Charts.SunburstSeriesDataMarkerStatesNormal object.
        /// </returns>
        internal override Hashtable ToHashtable(Highcharts highcharts) {
            
            // A non-empty cached table is returned as is, so changes made after the first such
            // build are ignored.
            if (h.Count > 0) {
                return this.h;
            }
            
            // Animation and AnimationBool share the key "animation". If both differ from their
            // defaults, AnimationBool replaces Animation.
            if ((this.Animation.IsDirty(highcharts))) {
                h.Add("animation", this.Animation.ToHashtable(highcharts)); }
            if (this.AnimationBool != this.AnimationBool_DefaultValue) {
                h["animation"] = this.AnimationBool; }
            
            // Custom fields never replace a built-in key. A custom "animation" entry is dropped
            // whenever either animation property is written.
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
        /// A generated JSON-string according to the properties and their values of the current SunburstSeriesDataMarkerStatesNormal object.
        /// </returns>
        internal override string ToJSON(Highcharts highcharts) {
            // Reads the cache only and returns the empty string if it has not been filled.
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
