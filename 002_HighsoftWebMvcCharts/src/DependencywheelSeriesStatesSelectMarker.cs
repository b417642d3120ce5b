using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Marker options for a selected point. Defaults are omitted, and the table is cached after its
    /// first non-empty build.
    /// </summary>
    public class DependencywheelSeriesStatesSelectMarker : BaseObject
    {
        private Hashtable h = new Hashtable();
        
        ///<summary>
        ///Enable or disable the point marker.
        ///</summary>
        public Boolean? Enabled { get; set; }
        private Boolean? Enabled_DefaultValue { get; set; }
        
        ///<summary>
        ///The threshold to automatically hide marker for large dataset
        ///range. When the number of points exceeds the threshold,
        ///markers will be disabled. This option does not have any effect
        ///when marker is explicitly enabled as `marker.enabled` is
        ///`true`.
        ///This option is currently not supported when using canvas
        ///renderer for inverted `column`, `columnrange` `bar` and
        ///`columnpyramid` which does not support markers.
        ///Defaults to `2`.
        ///</summary>
        public Double? EnabledThreshold { get; set; }
        private Double? EnabledThreshold_DefaultValue { get; set; }
        
        ///<summary>
        ///Fill color of marker. If it is `null` or `undefined`, the
        ///`fillColor` is inherited from a series. For area-like
        ///series, it defaults to a 60% brightened color of the series
        ///color.
        ///@apioption plotOptions.series.marker.fillColor
        ///</summary>
        public object FillColor { get; set; }
        private object FillColor_DefaultValue { get; set; }
        
        ///<summary>
        ///The height of the fill. If null or undefined,
        ///defaults to the marker.width property.
        ///</summary>
        public Double? Height { get; set; }
        private Double? Height_DefaultValue { get; set; }
        
        ///<summary>
        ///Line color of the marker.
        ///</summary>
        public String LineColor { get; set; }
        private String LineColor_DefaultValue { get; set; }
        
        ///<summary>
        ///Default line width of the marker.
        ///</summary>
        public Double? LineWidth { get; set; }
        private Double? LineWidth_DefaultValue { get; set; }
        
        ///<summary>
        ///Custom radius of the fill, or false to disable.
        ///</summary>
        public Double? Radius { get; set; }
        private Double? Radius_DefaultValue { get; set; }
        
        ///<summary>
        ///The width of the fill. If null or undefined,
        ///defaults to the markerWidth property.
        ///</summary>
        public Double? Width { get; set; }
        private Double? Width_DefaultValue { get; set; }
        
        public Hashtable CustomFields { get; set; }

        

        public DependencywheelSeriesStatesSelectMarker()
        {
            Enabled = Enabled_DefaultValue = null;
			// These are the values treated as unchanged: threshold 2, radius 4, line width 0 and
			// line color "#ffffff".
			EnabledThreshold = EnabledThreshold_DefaultValue = 2;
			FillColor = FillColor_DefaultValue = null;
			Height = Height_DefaultValue = null;
			LineColor = LineColor_DefaultValue = "#ffffff";
			LineWidth = LineWidth_DefaultValue = 0;
			Radius = Radius_DefaultValue = 4;
			Width = Width_DefaultValue = null;
			CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // The default is null, so both true and false are written.
            if (Enabled != Enabled_DefaultValue)
			{
				h.Add("enabled", Enabled);
			}
			if (EnabledThreshold != EnabledThreshold_DefaultValue)
			{
				h.Add("enabledThreshold", EnabledThreshold);
			}
			// The test is by reference against null, so any non-null fill color is written.
			if (FillColor != FillColor_DefaultValue)
			{
				h.Add("fillColor", FillColor);
			}
			if (Height != Height_DefaultValue)
			{
				h.Add("height", Height);
			}
			// String comparison is ordinal and case-sensitive. "#FFFFFF" therefore counts as a
			// change and is written, while "#ffffff" is not.
			if (LineColor != LineColor_DefaultValue)
			{
				h.Add("lineColor", LineColor);
			}
			if (LineWidth != LineWidth_DefaultValue)
			{
				h.Add("lineWidth", LineWidth);
			}
			// A radius of 4 is omitted. A null radius differs from 4 and is written as a JSON
			// null.
			if (Radius != Radius_DefaultValue)
			{
				h.Add("radius", Radius);
			}
			if (Width != Width_DefaultValue)
			{
				h.Add("width", Width);
			}

            // When a custom key matches an emitted typed key, such as "radius", the typed value is
            // kept.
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

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
