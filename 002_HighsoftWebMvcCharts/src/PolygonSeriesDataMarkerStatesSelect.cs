/*
 * Builds the select-state marker options as a Hashtable holding only values that differ from their
 * defaults, followed by custom keys not already present. The defaults are enabled true, line color
 * "#000000", line width 2, and null fill color and radius. A fresh instance therefore yields an
 * empty table, and its parent leaves "select" out. The table is cached in h after the first
 * non-empty build.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    using Highsoft.Web.Mvc;
    
    public class PolygonSeriesDataMarkerStatesSelect : BaseObject
    {
        private Hashtable h = new Hashtable();
        
        public PolygonSeriesDataMarkerStatesSelect()
        {
            Enabled_DefaultValue = true;
            Enabled = true;
            // FillColor is typed object and compared by reference against null, so any non-null
            // value assigned is emitted.
            FillColor = FillColor_DefaultValue = null;
            LineColor = LineColor_DefaultValue = "#000000";
            LineWidth_DefaultValue = 2;
            LineWidth = 2;
            Radius_DefaultValue = null;
            Radius = null;
            
            CustomFields = new System.Collections.Hashtable();
        }
        
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        public object FillColor { get; set; }
        private object FillColor_DefaultValue { get; set; }
        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }
        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }
        public double? Radius { get; set; }
        private double? Radius_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
        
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
            if (FillColor != FillColor_DefaultValue)
            {
                h.Add("fillColor", FillColor);
            }
            // Strings compare by value: "#000000" is omitted, "#ff0000" is emitted, and null also
            // differs and emits "lineColor": null.
            if (LineColor != LineColor_DefaultValue)
            {
                h.Add("lineColor", LineColor);
            }
            // Value comparison: LineWidth 2 is omitted, while 3 emits "lineWidth": 3.
            if (LineWidth != LineWidth_DefaultValue)
            {
                h.Add("lineWidth", LineWidth);
            }
            if (Radius != Radius_DefaultValue)
            {
                h.Add("radius", Radius);
            }
            if (CustomFields.Count > 0)
            {
                foreach (object customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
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
            // Calling this builds and caches the table as a side effect.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
