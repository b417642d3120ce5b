/*
 * Builds the options for one zone of an arearange-spline series into a Hashtable holding only
 * values that differ from their defaults: class name, color, dash style, fill color and threshold
 * value. The table is cached in h for ToJSON. Custom fields are merged last without replacing
 * named keys.
 */
using System.Collections;

using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsAreasplinerangeZone : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsAreasplinerangeZone()
        {
            ClassName_DefaultValue = ClassName = "";
            Color_DefaultValue = Color = "";
            DashStyle_DefaultValue = DashStyle = PlotOptionsAreasplinerangeZonesDashStyle.Solid;
            FillColor_DefaultValue = FillColor = null;
            Value_DefaultValue = Value = null;
            CustomFields = new Hashtable();
        }

        public string ClassName { get; set; }
        private string ClassName_DefaultValue { get; set; }

        public string Color { get; set; }
        private string Color_DefaultValue { get; set; }

        public PlotOptionsAreasplinerangeZonesDashStyle DashStyle { get; set; }
        private PlotOptionsAreasplinerangeZonesDashStyle DashStyle_DefaultValue { get; set; }

        private object FillColor_DefaultValue { get; set; }
        /// <summary>
        /// Held as object and compared by reference with its null default, so any assigned value is
        /// emitted in whatever shape Json.NET gives it.
        /// </summary>
        public object FillColor { get; set; }

        /// <summary>
        /// Defaults to null, so Value = 0 writes "value": 0.
        /// </summary>
        public double? Value { get; set; }
        private double? Value_DefaultValue { get; set; }


        public Hashtable CustomFields
        { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A cached non-empty table is returned without re-reading the properties.
            if (h.Count > 0)
            {
                return h;
            }
            if (ClassName != ClassName_DefaultValue)
            {
                h.Add("className", ClassName);
            }
            if (Color != Color_DefaultValue)
            {
                h.Add("color", Color);
            }
            if (DashStyle != DashStyle_DefaultValue)
            {
                // Written as the enum member name passed through highcharts.FirstCharacterToLower.
                // Solid is the default and is not written.
                h.Add("dashStyle", highcharts.FirstCharacterToLower(DashStyle.ToString()));
            }
            if (FillColor != FillColor_DefaultValue)
            {
                h.Add("fillColor", FillColor);
            }
            if (Value != Value_DefaultValue)
            {
                h.Add("value", Value);
            }
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Only keys no named setting used are taken from CustomFields.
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
            // Returns "" while nothing has been built into h.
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
