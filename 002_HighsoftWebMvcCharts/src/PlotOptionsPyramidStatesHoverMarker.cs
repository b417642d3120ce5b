using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Specific options for point markers when in a hover state.
    /// </summary>
    public class PlotOptionsPyramidStatesHoverMarker : BaseObject
    {
        /// <summary>
        /// Output table. It is built once, then returned unchanged, so later marker edits are not
        /// reflected.
        /// </summary>
        private Hashtable h = new Hashtable();

        public PlotOptionsPyramidStatesHoverMarker()
        {
            // These defaults are the baseline for omission. Null-defaulted options are written
            // whenever they are given any value.
            Enabled = Enabled_DefaultValue = null;
            EnabledThreshold = EnabledThreshold_DefaultValue = 2d ;
            FillColor = FillColor_DefaultValue = null;
            Height = Height_DefaultValue = null;
            // This is compared as a string by value, so only the exact text "#ffffff" counts as
            // unchanged. An equivalent color in another spelling is written.
            LineColor = LineColor_DefaultValue = "#ffffff" ;
            // A zero default means an outline width of 0 writes nothing, while 1 writes
            // "lineWidth": 1.
            LineWidth = LineWidth_DefaultValue = 0d ;
            Radius = Radius_DefaultValue = 4d ;
            Width = Width_DefaultValue = null;
            CustomFields = new Hashtable();
        }


        /// <summary>
        /// Enable or disable visible markers for each data point. Defaults to `null`,
        /// where point markers will be rendered on line-like series, but not
        /// rendered on column-like and pie-like series unless a specific symbol is
        /// set.
        /// </summary>
        public Nullable<bool> Enabled { get; set; }
        private Nullable<bool> Enabled_DefaultValue { get; set; }
        /// <summary>
        /// The threshold for how dense point markers should be before their
        /// enabled value is automatically updated, for performance reasons. For
        /// example, marker is disabled when "chartWidth / visiblePointsInChart"
        /// is less than the `enabledThreshold`. Setting to 0 will always
        /// enable markers.
        /// </summary>
        public Nullable<double> EnabledThreshold { get; set; }
        private Nullable<double> EnabledThreshold_DefaultValue { get; set; }
        public Object FillColor { get; set; }
        private Object FillColor_DefaultValue { get; set; }
        public Nullable<double> Height { get; set; }
        private Nullable<double> Height_DefaultValue { get; set; }
        public String LineColor { get; set; }
        private String LineColor_DefaultValue { get; set; }
        /// <summary>
        /// The width of the point marker's outline.
        /// </summary>
        public Nullable<double> LineWidth { get; set; }
        private Nullable<double> LineWidth_DefaultValue { get; set; }
        /// <summary>
        /// The radius of the point marker.
        /// </summary>
        public Nullable<double> Radius { get; set; }
        private Nullable<double> Radius_DefaultValue { get; set; }
        public Nullable<double> Width { get; set; }
        private Nullable<double> Width_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Each option is written only when it differs from its default. Nulls assigned over
        /// non-null defaults are written as JSON nulls.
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

            // This is a reference comparison on Object. Any non-null fill color, including a
            // string, differs from the null default.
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

            // Radius defaults to 4. Assigning 6 writes "radius": 6, and assigning null writes a
            // JSON null.
            if (Radius != Radius_DefaultValue)
            {
                h.Add("radius", Radius);
            }

            if (Width != Width_DefaultValue)
            {
                h.Add("width", Width);
            }

            // Custom fields come last and cannot override a typed key already written.
            if ( CustomFields.Count > 0)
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

        /// <summary>
        /// This returns an empty string unless ToHashtable has already filled the table.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// This is true when any marker option differs or custom fields exist. It fills the table
        /// as a side effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
