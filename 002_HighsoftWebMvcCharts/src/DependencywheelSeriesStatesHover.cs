using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Linq;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <p>Options for the hovered series. These settings override the <a href="#plotOptions.series">normal</a> state options when a series is moused over or touched.</p>
    /// </summary>
    public class DependencywheelSeriesStatesHover : BaseObject
	{
        /// <summary>
        /// Container for the rendered values
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of the <see cref="DependencywheelSeriesStatesHover"/> class.
        /// </summary>
		public DependencywheelSeriesStatesHover() 
        {
			// Animation and AnimationBool both map to the single JSON key "animation", one as an
			// object and one as a boolean.
			Animation = Animation_DefaultValue = new Animation();
			// A null default means AnimationBool is written only once it is set to true or false.
			AnimationBool_DefaultValue = null;
			AnimationBool = null;
			bool? defaultEnabledValue = true;
			Enabled_DefaultValue = defaultEnabledValue;
			Enabled = defaultEnabledValue;
			// Halo and Marker are compared through their own IsDirty, so replacing them with fresh
			// unchanged instances writes nothing.
			Halo = Halo_DefaultValue = new DependencywheelSeriesStatesHoverHalo();
			// LineWidth defaults to null and is left out, so the chart works the width out from
			// its own settings.
			LineWidth_DefaultValue = null;
			LineWidth = null;
			// For example, LineWidthPlus = 1 writes nothing, 2 writes 2, and null writes null
			// because null differs from 1.
			double? defaultlineWidthPlusValue = 1;
			LineWidthPlus_DefaultValue = defaultlineWidthPlusValue;
			LineWidthPlus = defaultlineWidthPlusValue;
			Marker = Marker_DefaultValue = new DependencywheelSeriesStatesHoverMarker();
			CustomFields = new Hashtable();
        }

        /// <summary>
        /// <p>Animation when hovering over the series, the appearance of the graph itself transforms. Setting <code>animation</code> to <code>false</code> disables the effect. Analogous to the option <a href="#plotOptions.series.states.hover.marker.animation">plotOptions.series.states.hover.marker.animation</a>.</p>
        /// </summary>
        public Animation Animation { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private Animation Animation_DefaultValue { get; set; }

        /// <summary>
        /// <p>Enables or disables the hover animation.</p>
        /// </summary>
        public bool? AnimationBool { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private bool? AnimationBool_DefaultValue { get; set; }

        /// <summary>
        /// <p>Enable separate styles for the hovered series to visualize that the user hovers either the series itself or the legend.</p>
        /// <p><strong>Styled mode only:</strong> Defining styles through JavaScript in the <code>series.states</code> object is unsupported in styled mode.</p>
        /// <p><strong>Defaults to:</strong> true</p>
        /// </summary>
        public bool? Enabled { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// <p>Options for the halo shown around the hovered point.</p>
        /// </summary>
        public DependencywheelSeriesStatesHoverHalo Halo { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private DependencywheelSeriesStatesHoverHalo Halo_DefaultValue { get; set; }

        /// <summary>
        /// <p>A specific line width for the hovered series. The default is determined from the <a href="#plotOptions.series.lineWidth">lineWidth</a>. option, plus the <a href="#lineWidthPlus">lineWidthPlus</a> setting.</p>
        /// </summary>
        public double? LineWidth { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private double? LineWidth_DefaultValue { get; set; }

        /// <summary>
        /// <p>Use this if the line width should be increased when hovering a series. Defaults to 1.</p>
        /// </summary>
        public double? LineWidthPlus { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private double? LineWidthPlus_DefaultValue { get; set; }

        /// <summary>
        /// <p>Options for the hovered point markers of line-like series. Properties like <code>fillColor</code>, <code>lineColor</code> and <code>lineWidth</code> define the visual appearance of the markers. Other series types, like column series, don't have markers, but have visual options on the series level instead.</p>
        /// <p><strong>Styled mode only:</strong> Marker fill, stroke and radius can be styled with CSS using the <code>.highcharts-point-hover</code> class.</p>
        /// </summary>
        public DependencywheelSeriesStatesHoverMarker Marker { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private DependencywheelSeriesStatesHoverMarker Marker_DefaultValue { get; set; }

		/// <summary>
		/// Container for custom fields
		/// </summary>
		public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// Renders the object in a serialization-friendly format
        /// </summary>
        /// <param name="highcharts">Highcharts object for which the object is rendered</param>
        /// <returns>Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The first non-empty render is cached, so later property changes are not picked up.
            if(h.Count > 0)
            {
                return h;
            }
            // The object form of "animation" is added before the boolean form.
            if (Animation.IsDirty(highcharts)) { h.Add("animation", Animation.ToHashtable(highcharts)); }
            // This writes the boolean form under the same "animation" key, replacing the above.
            if (AnimationBool != AnimationBool_DefaultValue) { h["animation"] = AnimationBool; }
            if (Enabled != Enabled_DefaultValue) { h.Add("enabled", Enabled); }
            // Nested objects are written only when they report changes, so empty "halo" or
            // "marker" objects never appear.
            if (Halo.IsDirty(highcharts)) { h.Add("halo", Halo.ToHashtable(highcharts)); }
            if (LineWidth != LineWidth_DefaultValue) { h.Add("lineWidth", LineWidth); }
            if (LineWidthPlus != LineWidthPlus_DefaultValue) { h.Add("lineWidthPlus", LineWidthPlus); }
            if (Marker.IsDirty(highcharts)) { h.Add("marker", Marker.ToHashtable(highcharts)); }
            // Custom fields whose keys match options written above are skipped.
            if (CustomFields.Count > 0)
            {
                foreach (object item in CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        h.Add(item, CustomFields[item]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Renders the object as JSON
        /// </summary>
        /// <param name="highcharts">Calling Highcharts object</param>
        /// <returns>System.String</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // This returns an empty string until ToHashtable has cached at least one entry.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Indicates whether an object has been changed from its default value.
        /// </summary>
        /// <param name="highcharts">Calling Highcharts object</param>
        /// <returns>bool</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // This is true when any option, nested object or custom field differs from its
            // default.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
