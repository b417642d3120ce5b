using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Linq;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <p>Options for the hovered point markers of line-like series. Properties like <code>fillColor</code>, <code>lineColor</code> and <code>lineWidth</code> define the visual appearance of the markers. Other series types, like column series, don't have markers, but have visual options on the series level instead.</p>
    /// <p><strong>Styled mode only:</strong> Marker fill, stroke and radius can be styled with CSS using the <code>.highcharts-point-hover</code> class.</p>
    /// </summary>
    public class DependencywheelSeriesStatesHoverMarker : BaseObject
	{
        /// <summary>
        /// Container for the rendered values
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of the <see cref="DependencywheelSeriesStatesHoverMarker"/> class.
        /// </summary>
		public DependencywheelSeriesStatesHoverMarker() 
        {
			// A null default means Enabled is written only once it is set explicitly, and false is
			// written as well as true.
			bool? defaultEnabledValue = null;
			Enabled_DefaultValue = defaultEnabledValue;
			Enabled = defaultEnabledValue;
			// For example, EnabledThreshold = 2 writes nothing, while 5 writes 5.
			double? defaultenabledThresholdValue = 2;
			EnabledThreshold_DefaultValue = defaultenabledThresholdValue;
			EnabledThreshold = defaultenabledThresholdValue;
			// FillColor is an object, so any non-null assignment counts as changed and is written.
			FillColor_DefaultValue = null;
			FillColor = null;
			Height_DefaultValue = null;
			Height = null;
			// Strings are compared by value, so assigning "#ffffff" again writes nothing.
			string defaultlineColorValue = "#ffffff";
			LineColor_DefaultValue = defaultlineColorValue;
			LineColor = defaultlineColorValue;
			// 0 is a real default here, distinct from null, so setting LineWidth to null writes an
			// explicit null.
			double? defaultlineWidthValue = 0;
			LineWidth_DefaultValue = defaultlineWidthValue;
			LineWidth = defaultlineWidthValue;
			double? defaultradiusValue = 4;
			Radius_DefaultValue = defaultradiusValue;
			Radius = defaultradiusValue;
			// Height and Width default to null and are written only when set, 0 included.
			Width_DefaultValue = null;
			Width = null;
			CustomFields = new Hashtable();
        }

        /// <summary>
        /// <p>Enable or disable the point marker.</p>
        /// <p><strong>Defaults to:</strong> null</p>
        /// </summary>
        public bool? Enabled { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// <p>The threshold for how dense point markers should be before they are hidden, given that <code>enabled</code> is not <code>true</code>. The number indicates the following: how many pixels there must be between the points for them to be displayed.</p>
        /// <p><strong>Defaults to:</strong> 2</p>
        /// </summary>
        public double? EnabledThreshold { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private double? EnabledThreshold_DefaultValue { get; set; }

        /// <summary>
        /// <p>The fill color of the point marker. When <code>undefined</code>, the series' or point's fill color is used.</p>
        /// <p><strong>Defaults to:</strong> null</p>
        /// </summary>
        public object FillColor { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private object FillColor_DefaultValue { get; set; }

        /// <summary>
        /// Currently erroneous as the attribute is passed into a <code>circle</code> element. <code>null</code> uses height derived from advanced <code>symbol</code> path, <code>0</code> hides shape.
        /// </summary>
        public double? Height { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private double? Height_DefaultValue { get; set; }

        /// <summary>
        /// <p>Inner color of the marker symbol.</p>
        /// <p><strong>Defaults to:</strong> #ffffff</p>
        /// </summary>
        public string LineColor { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private string LineColor_DefaultValue { get; set; }

        /// <summary>
        /// <p>Inner line width of the marker symbol.</p>
        /// <p><strong>Defaults to:</strong> 0</p>
        /// </summary>
        public double? LineWidth { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private double? LineWidth_DefaultValue { get; set; }

        /// <summary>
        /// <p>The radius of the hovered point marker.</p>
        /// <p><strong>Defaults to:</strong> 4</p>
        /// </summary>
        public double? Radius { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private double? Radius_DefaultValue { get; set; }

        /// <summary>
        /// <p>Currently erroneous as the attribute is passed into a <code>circle</code> element. <code>null</code> uses width derived from advanced <code>symbol</code> path, <code>0</code> hides shape.</p>
        /// </summary>
        public double? Width { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private double? Width_DefaultValue { get; set; }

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
            if (Enabled != Enabled_DefaultValue) { h.Add("enabled", Enabled); }
            if (EnabledThreshold != EnabledThreshold_DefaultValue) { h.Add("enabledThreshold", EnabledThreshold); }
            // This comparison is by reference because FillColor is typed as object.
            if (FillColor != FillColor_DefaultValue) { h.Add("fillColor", FillColor); }
            if (Height != Height_DefaultValue) { h.Add("height", Height); }
            // LineColor is written only when its text differs from "#ffffff".
            if (LineColor != LineColor_DefaultValue) { h.Add("lineColor", LineColor); }
            if (LineWidth != LineWidth_DefaultValue) { h.Add("lineWidth", LineWidth); }
            if (Radius != Radius_DefaultValue) { h.Add("radius", Radius); }
            if (Width != Width_DefaultValue) { h.Add("width", Width); }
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
            // This is true when any marker option differs from its default or a custom field
            // exists.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
