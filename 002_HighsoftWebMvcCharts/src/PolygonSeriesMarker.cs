namespace Highsoft.Web.Mvc.Charts
{
    using System.Linq;
    using System.Collections;
    using Newtonsoft.Json;

    /// <summary>
    /// Point marker options for a polygon series. Nullable defaults such as Enabled, Height and
    /// Width mean any assigned value, including false or 0, is emitted.
    /// </summary>
    public class PolygonSeriesMarker : BaseObject
    {
        /// <summary>
        /// Cached output. Once filled, it is returned unchanged on every later call.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// <p>Enable or disable the point marker.</p>
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// <p>Set the minimum pixel spacing between points for the marker to be
        /// drawn at all points within the series.</p>
        /// </summary>
        public double? EnabledThreshold { get; set; }
        private double? EnabledThreshold_DefaultValue { get; set; }

        /// <summary>
        /// <p>The fill color of the point marker.
        /// When <code>undefined</code>, the individual point color or
        /// the series color is inherited.</p>
        /// </summary>
        public object FillColor { get; set; }
        private object FillColor_DefaultValue { get; set; }

        /// <summary>
        /// <p>Image markers only. Set the image height explicitly. If left out, the
        /// image height is used.</p>
        /// </summary>
        public double? Height { get; set; }
        private double? Height_DefaultValue { get; set; }

        /// <summary>
        /// <p>The color of the point marker's outline. When <code>undefined</code>, the
        /// series' or point's color is inherited.</p>
        /// </summary>
        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }

        /// <summary>
        /// <p>The width of the point marker's outline.</p>
        /// </summary>
        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }

        /// <summary>
        /// <p>The radius of the point marker.</p>
        /// </summary>
        public double? Radius { get; set; }
        private double? Radius_DefaultValue { get; set; }

        /// <summary>
        /// <p>States for a single point marker.</p>
        /// </summary>
        public PolygonSeriesMarkerStates States { get; set; }
        private PolygonSeriesMarkerStates States_DefaultValue { get; set; }

        /// <summary>
        /// <p>A predefined shape or symbol for the marker. When undefined, the
        /// symbol is pulled from options.symbols. Other possible values
        /// are <code>&quot;circle&quot;</code>, <code>&quot;square&quot;</code>,<code>&quot;diamond&quot;</code>,<code>&quot;triangle&quot;</code> and
        /// <code>&quot;triangle-down&quot;</code>.</p><p>Additionally, the URL to a graphic can be given on the form
        /// <code>url(graphic.png)</code>. Note that for the image to be applied to
        /// exported charts, its URL needs to be accessible by the export
        /// server.</p><p>Custom callbacks for symbol path generation can also be added to
        /// <code>Highcharts.SVGRenderer.prototype.symbols</code>. The callback is then
        /// used by its method name, as shown in the demo.</p>
        /// </summary>
        public string Symbol { get; set; }
        private string Symbol_DefaultValue { get; set; }

        /// <summary>
        /// <p>Image markers only. Set the image width explicitly. If left out, the
        /// image width is used.</p>
        /// </summary>
        public double? Width { get; set; }
        private double? Width_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// The States default is a fresh nested object. It is judged by its own dirtiness, not by
        /// reference.
        /// </summary>
        public PolygonSeriesMarker()
        {
            Enabled = Enabled_DefaultValue = null;
            EnabledThreshold = EnabledThreshold_DefaultValue = 2;
            FillColor = FillColor_DefaultValue = null;
            Height = Height_DefaultValue = null;
            LineColor = LineColor_DefaultValue = "#ffffff";
            LineWidth = LineWidth_DefaultValue = 0;
            Radius = Radius_DefaultValue = 4;
            States = States_DefaultValue = new PolygonSeriesMarkerStates();
            Symbol = Symbol_DefaultValue = "";
            Width = Width_DefaultValue = null;
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// The Symbol default is an empty string, so any symbol name or url(...) text is written.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (Enabled != Enabled_DefaultValue)
            {
                this.h.Add("enabled", Enabled);
            }

            if (EnabledThreshold != EnabledThreshold_DefaultValue)
            {
                this.h.Add("enabledThreshold", EnabledThreshold);
            }

            // FillColor is typed object, so != compares references. A boxed value or any non-null
            // object is written, while null is omitted.
            if (FillColor != FillColor_DefaultValue)
            {
                this.h.Add("fillColor", FillColor);
            }

            if (Height != Height_DefaultValue)
            {
                this.h.Add("height", Height);
            }

            if (LineColor != LineColor_DefaultValue)
            {
                this.h.Add("lineColor", LineColor);
            }

            // A LineWidth of 0 matches the default and is omitted, but null differs and is written
            // as null.
            if (LineWidth != LineWidth_DefaultValue)
            {
                this.h.Add("lineWidth", LineWidth);
            }

            if (Radius != Radius_DefaultValue)
            {
                this.h.Add("radius", Radius);
            }

            // Assigning null to States makes this throw.
            if (States.IsDirty(highcharts))
            {
                this.h.Add("states", States.ToHashtable(highcharts));
            }

            if (Symbol != Symbol_DefaultValue)
            {
                this.h.Add("symbol", Symbol);
            }

            if (Width != Width_DefaultValue)
            {
                this.h.Add("width", Width);
            }


            // Append custom fields
            if (CustomFields.Count > 0)
            {
                // Known keys such as "states" win over custom fields with the same name.
                foreach (object key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }

            }

            return this.h;
        }

        /// <summary>
        /// Empty string until ToHashtable has built entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {

            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }   
    }
}
