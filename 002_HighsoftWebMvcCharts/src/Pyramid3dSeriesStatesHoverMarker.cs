using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for the hovered point markers. These settings override the
    /// normal state options when a point is moused over or touched. Marker
    /// options that are not specified here are taken from the normal state.
    ///
    /// </summary>
    public class Pyramid3dSeriesStatesHoverMarker : BaseObject
    {
        /// <summary>
        /// Cache of exported settings. Later edits are ignored once it is filled.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Defaults are Enabled null, EnabledThreshold 2, FillColor null, LineColor "#ffffff",
        /// LineWidth 0, Radius 4, and Height and Width null.
        /// </summary>
        public Pyramid3dSeriesStatesHoverMarker()
        {
            bool? bnEnabled;
            bnEnabled = null;
            this.Enabled = this.Enabled_DefaultValue = bnEnabled;
            Enabled = bnEnabled;
            double? doubleEnabledThreshold = 2;
            this.EnabledThreshold = this.EnabledThreshold_DefaultValue = doubleEnabledThreshold;
            EnabledThreshold = doubleEnabledThreshold;
            FillColor = FillColor_DefaultValue = null;
            double? doubleHeight;
            doubleHeight = null;
            this.Height = this.Height_DefaultValue = doubleHeight;
            Height = doubleHeight;
            string sLineColor = "#ffffff";
            this.LineColor = this.LineColor_DefaultValue = sLineColor;
            LineColor = sLineColor;
            double? doubleLineWidth = 0;
            this.LineWidth = this.LineWidth_DefaultValue = doubleLineWidth;
            LineWidth = doubleLineWidth;
            double? doubleRadius = 4;
            this.Radius = this.Radius_DefaultValue = doubleRadius;
            Radius = doubleRadius;
            double? doubleWidth;
            doubleWidth = null;
            this.Width = this.Width_DefaultValue = doubleWidth;
            Width = doubleWidth;
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Enable or disable the point marker.
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// The threshold for how dense point markers should be before their
        /// hover state is enabled, or `null` to always enable.
        ///
        /// For example, a threshold of 2 means that the hover marker is
        /// enabled when there are 2 points per pixel on the plot area.
        ///
        /// </summary>
        public double? EnabledThreshold { get; set; }
        private double? EnabledThreshold_DefaultValue { get; set; }

        /// <summary>
        /// The fill color of the marker in hover state. When
        /// `undefined`, the series' or point's fillColor for normal state is
        /// used.
        ///
        /// </summary>
        public object FillColor { get; set; }
        private object FillColor_DefaultValue { get; set; }

        /// <summary>
        /// Image markers only. Set the image height explicitly.
        /// </summary>
        public double? Height { get; set; }
        private double? Height_DefaultValue { get; set; }

        /// <summary>
        /// The color of the point marker's outline. When `undefined`, the
        /// series' or point's color is used.
        ///
        /// </summary>
        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }

        /// <summary>
        /// The width of the point marker's outline.
        /// </summary>
        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }

        /// <summary>
        /// The radius of the point marker.
        /// </summary>
        public double? Radius { get; set; }
        private double? Radius_DefaultValue { get; set; }

        /// <summary>
        /// Image markers only. Set the image width explicitly.
        /// </summary>
        public double? Width { get; set; }
        private double? Width_DefaultValue { get; set; }

        /// <summary>
        /// Allows user to set arbitrary Hashtable structures and export them
        /// to chart configuration. <br /><br />Returned result will be merged
        /// with other chart widget objects.<br /><br />To create proper,
        /// Javascript-like properties structure - due to custom fields with
        /// different set among many CWOs, use nested Hashtables:<code>
        /// SampleWidgetObject obj = new SampleWidgetObject();<br /> Hashtable
        /// structure = new Hashtable();<br /> Hashtable buttons= new
        /// Hashtable();<br /> Hashtable enabled = new Hashtable();<br />
        /// buttons.Add("enabled", enabled);<br /> structure.Add("buttons",
        /// buttons);<br /><br />obj.CustomFields = structure;</code>
        /// Produces:<code>structure : { navigation : { buttonOptions :
        /// {enabled : false}}}</code>
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Emits only the marker options that differ from their defaults, in declaration order,
        /// followed by custom fields.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return this.h;
            }

            bool? bnEnabled = this.Enabled;
            var bnEnabledDefault = this.Enabled_DefaultValue;
            // Null equals only null, so true and false are both exported.
            if (!(bnEnabled == bnEnabledDefault))
            {
                this.h.Add("enabled", this.Enabled);
            }

            double? doubleEnabledThreshold = this.EnabledThreshold;
            var doubleEnabledThresholdDefault = this.EnabledThreshold_DefaultValue;
            // Per the summary, 2 means two points per pixel. Exactly 2 is omitted.
            if (!(doubleEnabledThreshold == doubleEnabledThresholdDefault))
            {
                this.h.Add("enabledThreshold", this.EnabledThreshold);
            }

            // Reference comparison against null. Any assigned fill object is exported.
            if (this.FillColor != this.FillColor_DefaultValue)
            {
                this.h.Add("fillColor", this.FillColor);
            }

            double? doubleHeight = this.Height;
            var doubleHeightDefault = this.Height_DefaultValue;
            if (!(doubleHeight == doubleHeightDefault))
            {
                this.h.Add("height", this.Height);
            }

            // The strings are compared by value, so only an exact "#ffffff" counts as the default,
            // case included. "#FFFFFF" is exported.
            if (this.LineColor != this.LineColor_DefaultValue)
            {
                this.h.Add("lineColor", this.LineColor);
            }

            double? doubleLineWidth = this.LineWidth;
            var doubleLineWidthDefault = this.LineWidth_DefaultValue;
            // The default is 0. Null counts as a change and is exported as null.
            if (!(doubleLineWidth == doubleLineWidthDefault))
            {
                this.h.Add("lineWidth", this.LineWidth);
            }

            double? doubleRadius = this.Radius;
            var doubleRadiusDefault = this.Radius_DefaultValue;
            // An exact match with 4 is omitted. 4.5 is exported.
            if (!(doubleRadius == doubleRadiusDefault))
            {
                this.h.Add("radius", this.Radius);
            }

            double? doubleWidth = this.Width;
            var doubleWidthDefault = this.Width_DefaultValue;
            if (!(doubleWidth == doubleWidthDefault))
            {
                this.h.Add("width", this.Width);
            }


            // Custom fields never replace a marker key that is already present.
            if (this.CustomFields.Count > 0)
            {
                foreach (object cField in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(cField))
                    {
                        h.Add(cField, this.CustomFields[cField]);
                    }
                }
            }


            return h;
        }

        /// <summary>
        /// Serializes the cache only. It is an empty string until ToHashtable has filled it.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            return h.Count <= 0 ? "" : JsonConvert.SerializeObject(h);
        }

        /// <summary>
        /// Hover exports "marker" only when this returns true. Calling it fills the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            var h = this.ToHashtable(highcharts);
            return h.Count > 0;
        }
    }
}
