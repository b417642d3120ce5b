/*
 * Holds eight marker options for the hover state and writes into a table only those that differ
 * from the constructor's defaults, then any custom fields whose keys are not already used. Every
 * option is a plain value compared with a private default twin, so no nested objects are built
 * here. The table is cached in h after its first non-empty build. IsDirty reports whether the
 * table has entries, and ToJSON serializes it only when it does.
 */
using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;


namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPolygonStatesHoverMarker : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPolygonStatesHoverMarker()
        {
            // Four options default to null, so any value assigned to enabled, fillColor, height or
            // width counts as a change and is written.
            this.Enabled = this.Enabled_DefaultValue = null;
            this.EnabledThreshold = this.EnabledThreshold_DefaultValue = 2;
            this.FillColor = this.FillColor_DefaultValue = null;
            this.Height = this.Height_DefaultValue = null;
            this.LineColor = this.LineColor_DefaultValue = "#ffffff";
            this.LineWidth = this.LineWidth_DefaultValue = 0;
            this.Radius = this.Radius_DefaultValue = 4;
            this.Width = this.Width_DefaultValue = null;
            CustomFields = new Hashtable();
        }

        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        public double? EnabledThreshold { get; set; }
        private double? EnabledThreshold_DefaultValue { get; set; }

        /// <summary>
        /// FillColor is typed object, so != compares references, and any non-null value differs
        /// from the null default and is written as given.
        /// </summary>
        public object FillColor { get; set; }
        private object FillColor_DefaultValue { get; set; }

        public double? Height { get; set; }
        private double? Height_DefaultValue { get; set; }

        /// <summary>
        /// LineColor is compared as a string by value, so assigning "#ffffff" again writes nothing,
        /// while "#000000" writes "lineColor": "#000000".
        /// </summary>
        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }

        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }

        public double? Radius { get; set; }
        private double? Radius_DefaultValue { get; set; }

        public double? Width { get; set; }
        private double? Width_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Generate a Hashtable object of current PlotOptionsPolygonStatesHoverMarker instance for Hashtable-to-JSON conversion
        /// </summary>
        /// <returns>Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
                return h;
            
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
            // EnabledThreshold defaults to 2; setting 3 writes "enabledThreshold": 3, and setting
            // null also differs and writes a null value.
            if (EnabledThreshold != EnabledThreshold_DefaultValue)
            {
                h.Add("enabledThreshold", EnabledThreshold);
            }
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
            // LineWidth defaults to 0, so a zero width is left out and only other values are
            // written.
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
            if (CustomFields.Count > 0)
                foreach (var customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
                
            // An empty table here means every option is at its default and no custom field is set,
            // which is exactly when IsDirty returns false.
            return h;
        }

        /// <summary>
        /// Generate JSON string of current PlotOptionsPolygonStatesHoverMarker instance for Hashtable-to-JSON conversion
        /// </summary>
        /// <returns>string</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        /// <summary>
        /// Check of current PlotOptionsPolygonStatesHoverMarker instance is dirty (differs from default value)
        /// </summary>
        /// <returns>Boolean value indicating if current instance is dirty (differs from default)</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
