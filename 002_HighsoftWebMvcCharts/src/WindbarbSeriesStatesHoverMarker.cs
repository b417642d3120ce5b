/*
 * Builds the marker options shown in the hover state from eight scalar options plus CustomFields.
 * Each option is compared with the default stored in its paired _DefaultValue property and written
 * under its camel-case key only when they differ. CustomFields then fills keys not yet used. The
 * finished table is cached in h and returned by later calls, and ToJSON serializes that cache
 * without building it.
 */
using Newtonsoft.Json;
using System.Linq.Expressions;

namespace Highsoft.Web.Mvc.Charts
{
    public class WindbarbSeriesStatesHoverMarker : BaseObject 
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public WindbarbSeriesStatesHoverMarker()
        {
            Enabled = Enabled_DefaultValue = null;
            EnabledThreshold = EnabledThreshold_DefaultValue = 2;
            FillColor = FillColor_DefaultValue = null;
            Height = Height_DefaultValue = null;
            LineColor = LineColor_DefaultValue = "#ffffff";
            LineWidth = LineWidth_DefaultValue = 0;
            Radius = Radius_DefaultValue = 4;
            Width = Width_DefaultValue = null;
            CustomFields = new System.Collections.Hashtable();
        }
        
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }        

        public double? EnabledThreshold { get; set; }
        private double? EnabledThreshold_DefaultValue { get; set; }        

        public object FillColor { get; set; }
        private object FillColor_DefaultValue { get; set; }        

        public double? Height { get; set; }
        private double? Height_DefaultValue { get; set; }        

        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }        

        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }        

        public double? Radius { get; set; }
        private double? Radius_DefaultValue { get; set; }        

        public double? Width { get; set; }
        private double? Width_DefaultValue { get; set; }        
        public System.Collections.Hashtable CustomFields { get; set; }
    
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Enabled defaults to null, so both true and false are written.
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
    
            if (EnabledThreshold != EnabledThreshold_DefaultValue)
            {
                h.Add("enabledThreshold", EnabledThreshold);
            }
    
            // FillColor is typed object and compared by reference against null, so any assigned
            // value, whether a string or another object, is written.
            if (FillColor != FillColor_DefaultValue)
            {
                h.Add("fillColor", FillColor);
            }
    
            if (Height != Height_DefaultValue)
            {
                h.Add("height", Height);
            }
    
            // String != is an ordinal, case-sensitive comparison, so "#FFFFFF" differs from the
            // default "#ffffff" and is written.
            if (LineColor != LineColor_DefaultValue)
            {
                h.Add("lineColor", LineColor);
            }
    
            // LineWidth defaults to 0, so 0 is omitted while 1 writes "lineWidth": 1. Radius and
            // EnabledThreshold follow the same rule with defaults of 4 and 2.
            if (LineWidth != LineWidth_DefaultValue)
            {
                h.Add("lineWidth", LineWidth);
            }
    
            if (Radius != Radius_DefaultValue)
            {
                h.Add("radius", Radius);
            }
    
            // Width and Height both default to null, so any number set for either is written.
            if (Width != Width_DefaultValue)
            {
                h.Add("width", Width);
            }

    
            if (CustomFields.Count > 0)
            {
                foreach (var x in CustomFields.Keys)
                {
                    // A custom "radius" is dropped when Radius was changed, and kept when Radius
                    // is still 4.
                    if (!h.ContainsKey(x))
                    {
                        h.Add(x, CustomFields[x]);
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
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
