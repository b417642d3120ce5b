using System;
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for the point markers of line-like series. Properties like `fillColor`, `lineColor` and `lineWidth` define the visual appearance of the markers. Other series types, like column series, don't have markers, but have visual options on the series level instead.
    /// </summary>
    public class AreasplineSeriesStatesHoverMarker : BaseObject
    {
        private Hashtable h = new Hashtable();
        public AreasplineSeriesStatesHoverMarker()
        {
            {
                Boolean? EnabledValue = null;
                Enabled_DefaultValue = EnabledValue;
                Enabled = EnabledValue;
                {
                    Double? EnabledThresholdValue = 2;
                    EnabledThreshold_DefaultValue = EnabledThresholdValue;
                    EnabledThreshold = EnabledThresholdValue;
                    // FillColor is compared by reference, so any non-null value is emitted.
                    FillColor = FillColor_DefaultValue = null;
                    {
                        Double? HeightValue = null;
                        Height_DefaultValue = HeightValue;
                        Height = HeightValue;
                        // LineColor compares as a string by value. Assigning "#ffffff" again emits
                        // nothing.
                        LineColor = LineColor_DefaultValue = "#ffffff";
                        {
                            // A LineWidth of 0 is the default and is never emitted. Any other
                            // value, or null, is emitted.
                            Double? LineWidthValue = 0;
                            LineWidth_DefaultValue = LineWidthValue;
                            LineWidth = LineWidthValue;
                            {
                                Double? RadiusValue = 4;
                                Radius_DefaultValue = RadiusValue;
                                Radius = RadiusValue;
                                {
                                    Double? WidthValue = null;
                                    Width_DefaultValue = WidthValue;
                                    Width = WidthValue;
					                CustomFields = new Hashtable();
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Whether to enable markers for the hovered point when markers are disabled for the series
        /// </summary>
        public Boolean? Enabled { get; set; }
        private Boolean? Enabled_DefaultValue { get; set; }
        /// <summary>
        /// If the series data has fewer points than the threshold, markers are enabled, unless hover markers are explicitly disabled.
        /// </summary>
        public Double? EnabledThreshold { get; set; }
        private Double? EnabledThreshold_DefaultValue { get; set; }
        /// <summary>
        /// The fill color of the marker for hover state.  When `undefined`  the series' or point's fillColor for normal state is used.
        /// </summary>
        public object FillColor { get; set; }
        private object FillColor_DefaultValue { get; set; }
        /// <summary>
        /// The height of the marker for hover state.
        /// </summary>
        public Double? Height { get; set; }
        private Double? Height_DefaultValue { get; set; }
        /// <summary>
        /// The color of the marker border for hover state.
        /// </summary>
        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }
        /// <summary>
        /// The width of the marker border for hover state.
        /// </summary>
        public Double? LineWidth { get; set; }
        private Double? LineWidth_DefaultValue { get; set; }
        /// <summary>
        /// The radius of the marker for hover state.
        /// </summary>
        public Double? Radius { get; set; }
        private Double? Radius_DefaultValue { get; set; }
        /// <summary>
        /// The width of the marker for hover state.
        /// </summary>
        public Double? Width { get; set; }
        private Double? Width_DefaultValue { get; set; }
		/// <summary>
        /// An entity to overwrite properties of the hashtable
        /// </summary>
		public Hashtable CustomFields { get; set; }


		/// <summary>
		/// Each option is added only when it differs from its constructor default. Custom fields
		/// come last and never replace an emitted key.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
            if (EnabledThreshold != EnabledThreshold_DefaultValue)
            {
                h.Add("enabledThreshold", EnabledThreshold);
            }
            // Object comparison is by reference, not by colour value.
            if (FillColor != FillColor_DefaultValue)
            {
                h.Add("fillColor", FillColor);
            }
            if (Height != Height_DefaultValue)
            {
                h.Add("height", Height);
            }
            if (LineColor != LineColor_DefaultValue)
            {
                h.Add("lineColor", LineColor);
            }
            if (LineWidth != LineWidth_DefaultValue)
            {
                h.Add("lineWidth", LineWidth);
            }
            if (Radius != Radius_DefaultValue)
            {
                h.Add("radius", Radius);
            }
            if (Width != Width_DefaultValue)
            {
                h.Add("width", Width);
            }
            if(CustomFields.Count > 0)
            {
                foreach(var item in CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                        h.Add(item, CustomFields[item]);
                }
            }



            return h;
        }
        
		/// <summary>
		/// Returns an empty string unless ToHashtable already produced entries.
		/// </summary>
		internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        
		/// <summary>
		/// Building the table here also fills the cache that ToJSON reads.
		/// </summary>
		internal override Boolean IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
