using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Highsoft.Web.Mvc.Charts;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Holds one chart zone's settings and emits only those that differ from the defaults set in
    /// the constructor.
    /// </summary>
    public class ScatterSeriesZone : BaseObject
    {
        /// <summary>
        /// Cache of the emitted table. Once it holds any entry, later property changes are not
        /// reflected in the output.
        /// </summary>
        private Hashtable h = new Hashtable();
        public ScatterSeriesZone()
        {
            // Each default is captured together with its initial value, so a fresh instance emits
            // nothing.
            ClassName = ClassName_DefaultValue = "";
            Color = Color_DefaultValue = "";
            DashStyle = DashStyle_DefaultValue = ScatterSeriesZonesDashStyle.Solid;
            FillColor = FillColor_DefaultValue = null;
            Value = Value_DefaultValue = null;
            CustomFields = new Hashtable();
        }

        public String ClassName { get; set; }
        private String ClassName_DefaultValue { get; set; }

        public String Color { get; set; }
        private String Color_DefaultValue { get; set; }

        public ScatterSeriesZonesDashStyle DashStyle { get; set; }
        private ScatterSeriesZonesDashStyle DashStyle_DefaultValue { get; set; }

        public object FillColor { get; set; }
        private object FillColor_DefaultValue { get; set; }
        
        public Double? Value { get; set; }
        private Double? Value_DefaultValue { get; set; }

        /// <summary>
        /// Contains attributes that are not (yet) part of the Highcharts.NET API.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Converts class to hashtable / associative array, so that it can be converted to JSON for use in Highcharts
        /// </summary>
        /// <param name="highcharts">Highcharts object. If provided, output will be formatted properly.</param>
        /// <returns></returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Only a non-empty table is reused. An all-default zone rebuilds on every call and
            // stays empty.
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
                // The highcharts argument must not be null here. The enum name is sent with a
                // lowercase first letter, so a member named ShortDash becomes "shortDash".
                h.Add("dashStyle", highcharts.FirstCharacterToLower(DashStyle.ToString()));
            }

            // FillColor is typed object, so this is a reference comparison. Any non-null value is
            // emitted.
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
                foreach (object key in CustomFields.Keys)
                {
                    // Named settings take precedence, and a custom field with the same key is
                    // skipped.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Converts class to JSON
        /// </summary>
        /// <param name="highcharts">Highcharts object. If provided, output will be formatted properly.</param>
        /// <returns></returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // This only serializes a table already built by ToHashtable, and returns "" before
            // that or when nothing differs.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Determines whether this instance contains data for Highcharts
        /// </summary>
        /// <param name="highcharts">Highcharts object. If provided, output will be formatted properly.</param>
        /// <returns></returns>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
