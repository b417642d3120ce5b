using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The appearance of the marker when hovered. Only relevant when `enabled` is
    /// true. The marker is hidden by default because the default theme does not
    /// specify a hover state.
    /// <para>
    /// Defaults to: <code> new AreaSeriesMarkerStatesHover()
    /// {
    ///   Animation = { },
    ///   AnimationBool = true,
    ///   Enabled = true,
    ///   FillColor = null,
    ///   LineWidthPlus = 1,
    ///   RadiusPlus = 2
    /// }</code></para>
    /// </summary>
    public class AreaSeriesMarkerStatesHover : BaseObject
    {
        // Hash
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor for the ModuleType.Highcharts.AreaSeriesMarkerStatesHover class.
        /// </summary>
        public AreaSeriesMarkerStatesHover()
        {
            // Animation is judged by its own IsDirty. AnimationBool starts as null, not the true
            // shown in its summary, so setting true or false writes it.
            this.Animation = this.Animation_DefaultValue = new Animation();
            this.AnimationBool = this.AnimationBool_DefaultValue = null;
            this.Enabled = this.Enabled_DefaultValue = true;
            // FillColor is an object with a null default, so any non-null value is written.
            this.FillColor = this.FillColor_DefaultValue = null;
            // An empty string marks LineColor as unset, and null counts as a change.
            this.LineColor = this.LineColor_DefaultValue = "";
            this.LineWidth = this.LineWidth_DefaultValue = null;
            // LineWidthPlus 1 and RadiusPlus 2 are written only when changed, and null counts as a
            // change.
            this.LineWidthPlus = this.LineWidthPlus_DefaultValue = 1;
            this.Radius = this.Radius_DefaultValue = null;
            this.RadiusPlus = this.RadiusPlus_DefaultValue = 2;
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// <para>
        /// Defaults to: "{}"
        /// </para>
        /// </summary>
        public Animation Animation { get; set; }
        private Animation Animation_DefaultValue { get; set; }

        /// <summary>
        /// Animation when hovering over the marker.
        /// <para>
        /// Defaults to: true
        /// </para>
        /// </summary>
        public bool? AnimationBool { get; set; }
        private bool? AnimationBool_DefaultValue { get; set; }

        /// <summary>
        /// Enable or disable visible feedback for hovering over the marker.
        /// <para>
        /// Defaults to: true
        /// </para>
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// The hover marker's fill color. When `undefined`, the series' or point's fillColor for normal
        /// state is used.
        /// </summary>
        public object FillColor { get; set; }
        private object FillColor_DefaultValue { get; set; }

        /// <summary>
        /// <para>
        /// Defaults to: undefined
        /// </para>
        /// </summary>
        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }

        /// <summary>
        /// <para>
        /// Defaults to: undefined
        /// </para>
        /// </summary>
        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }

        /// <summary>
        /// The additional line width for the hover state. Requires Highcharts v6.0.3 or later.
        /// <para>
        /// Defaults to: 1
        /// </para>
        /// </summary>
        public double? LineWidthPlus { get; set; }
        private double? LineWidthPlus_DefaultValue { get; set; }

        /// <summary>
        /// The radius of the point marker. In hover state, it defaults to the normal state's
        /// radius + 2 as per the `radiusPlus` option.
        /// <para>
        /// Defaults to: undefined
        /// </para>
        /// </summary>
        public double? Radius { get; set; }
        private double? Radius_DefaultValue { get; set; }

        /// <summary>
        /// The number of pixels to increase the radius of the hovered point.
        /// <para>
        /// Defaults to: 2
        /// </para>
        /// </summary>
        public double? RadiusPlus { get; set; }
        private double? RadiusPlus_DefaultValue { get; set; }

        /// <summary>
        /// Used by wrapper classes for other platforms (like .NET)
        /// to add custom properties to the JSON produced by this
        /// object.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Outputs this object and its properties as a hash.
        /// </summary>
        /// <param name="highcharts">The highcharts object that invoked this.</param>
        /// <returns>A Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty h is returned unchanged, so later edits are ignored.
            if (this.h.Count > 0) {
                return h;
            }
            // Animation and AnimationBool both write the "animation" key. If both differ from
            // their defaults, AnimationBool replaces Animation.
            if (this.Animation.IsDirty(highcharts))
            {
                h.Add("animation", this.Animation.ToHashtable(highcharts));
            }
            if (this.AnimationBool != this.AnimationBool_DefaultValue)
            {
                h["animation"] = this.AnimationBool;
            }
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                h.Add("enabled", this.Enabled);
            }
            // The object comparison is by reference. Because the default is null, any non-null
            // value, such as a string or a boxed number, is written.
            if (this.FillColor != this.FillColor_DefaultValue)
            {
                h.Add("fillColor", this.FillColor);
            }
            if (this.LineColor != this.LineColor_DefaultValue)
            {
                h.Add("lineColor", this.LineColor);
            }
            if (this.LineWidth != this.LineWidth_DefaultValue)
            {
                h.Add("lineWidth", this.LineWidth);
            }
            if (this.LineWidthPlus != this.LineWidthPlus_DefaultValue)
            {
                h.Add("lineWidthPlus", this.LineWidthPlus);
            }
            if (this.Radius != this.Radius_DefaultValue)
            {
                h.Add("radius", this.Radius);
            }
            if (this.RadiusPlus != this.RadiusPlus_DefaultValue)
            {
                h.Add("radiusPlus", this.RadiusPlus);
            }

            // Named properties take precedence, and a custom "animation" or "radius" key is
            // skipped when that option is already set.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Outputs this object and its properties as a JSON string.
        /// </summary>
        /// <returns>A JSON string.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // This returns "" until ToHashtable or IsDirty has filled h.
            return h.Count > 0 ? JsonConvert.SerializeObject(h) : "";
        }
        /// <summary>
        /// Are any options set?
        /// </summary>
        /// <returns>True for yes, False for no.</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // A true result leaves h cached, and the parent MarkerStates adds that same table
            // under "hover".
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
