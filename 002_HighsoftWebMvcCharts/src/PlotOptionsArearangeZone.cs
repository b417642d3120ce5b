/*
 * Describes one zone of an arearange series and converts it into a Hashtable that holds only the
 * settings that differ from their defaults, plus any custom fields not already claimed.
 * ToHashtable fills a cached table that IsDirty reuses and ToJSON serializes. Once that cache is
 * non-empty it is frozen.
 */
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsArearangeZone :Highsoft.Web.Mvc.Charts.BaseObject
    {
        public PlotOptionsArearangeZone()
        {
            // ClassName and Color default to the empty string, so setting either one to "" leaves
            // it out of the output.
            ClassName = ClassName_DefaultValue = "";
            Color = Color_DefaultValue = "";
            DashStyle = DashStyle_DefaultValue = PlotOptionsArearangeZonesDashStyle.Solid;
            FillColor = FillColor_DefaultValue = null;
            Value = Value_DefaultValue = null;
            CustomFields = new Hashtable();
        }

        private Hashtable h = new Hashtable();

        public string ClassName { get; set; }
        private string ClassName_DefaultValue { get; set; }
        /// <summary>
        /// Defines the color of the series.
        /// </summary>
        public string Color { get; set; }
        private string Color_DefaultValue { get; set; }
        /// <summary>
        /// A name for the dash style to use for the graph.
        /// </summary>
        public PlotOptionsArearangeZonesDashStyle DashStyle { get; set; }
        private PlotOptionsArearangeZonesDashStyle DashStyle_DefaultValue { get; set; }
        /// <summary>
        /// Defines the fill color for the series (in area type series)
        /// </summary>
        public object FillColor { get; set; }
        private object FillColor_DefaultValue { get; set; }
        public double? Value { get; set; }
        private double? Value_DefaultValue { get; set; }
        /// <summary>
        /// A collection of key value pairs not currently available in the Highcharts API wrapper.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return this.h;
            if (ClassName != ClassName_DefaultValue)
                this.h.Add("className",ClassName);
            if (Color != Color_DefaultValue)
                this.h.Add("color",Color);
            // DashStyle is written as its enum name passed through
            // highcharts.FirstCharacterToLower. The default, Solid, is never written.
            if (DashStyle != DashStyle_DefaultValue)
                this.h.Add("dashStyle",highcharts.FirstCharacterToLower(DashStyle.ToString()));
            // FillColor is an object compared by reference against null, so any non-null value,
            // including an empty string, is written unchanged.
            if (FillColor != FillColor_DefaultValue)
                this.h.Add("fillColor",FillColor);
            // Value defaults to null, so a zone bound of 0 is still written as "value": 0.
            if (Value != Value_DefaultValue)
                this.h.Add("value",Value);
            // Custom entries never overwrite keys already added above, such as color.
            if (CustomFields.Count > 0)
                foreach(var key in CustomFields.Keys)
                    if (!this.h.ContainsKey(key))
                        this.h.Add(key, CustomFields[key]);
      
            return this.h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return JsonConvert.SerializeObject(this.h);
            return "";
        }
        /// <summary>
        /// Counts the table that ToHashtable returns, which fills the cache whenever any setting
        /// differs from its default.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
