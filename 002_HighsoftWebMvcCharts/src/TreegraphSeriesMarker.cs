using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for the point markers of line-like series.Properties like`fillColor`,
    /// `lineColor` and `lineWidth` define the visual appearance of the markers.
    /// Other series types, like column series, don't have markers, but have visual
    /// options on the series level instead.
    /// <para/>
    /// In styled mode, the markers can be styled with the `.highcharts-point`,
    /// `.highcharts-point-hover` and `.highcharts-point-select` class names.
    /// </summary>
    public class TreegraphSeriesMarker : BaseObject
    {
        /// <summary>
        /// Cache of the emitted options. Once it holds any entry it is returned as is, so later
        /// property changes are not picked up. While it is empty it is rebuilt on every call.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// The fill color of the point marker. When `undefined`, the series' or
        /// point's color option is used.
        /// </summary>
        public object FillColor { get; set; }
        private object FillColor_DefaultValue { get; set; }
         /// <summary>
        /// Opacity of a point marker.
        /// </summary>
        public double? FillOpacity { get; set; }
        private double? FillOpacity_DefaultValue { get; set; }
         /// <summary>
        /// Image markers only. Set the image height explicitly. When using this
        /// option, a `width` must also be set.
        /// </summary>
        public double? Height { get; set; }
        private double? Height_DefaultValue { get; set; }
         /// <summary>
        /// The color of the point marker's outline. When `undefined`, the series'
        /// or point's color option is used.
        /// </summary>
        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }
         /// <summary>
        /// The width of the point marker's outline. When `0`, no outline is
        /// drawn.
        /// </summary>
        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }
         /// <summary>
        /// The radius of the point marker.
        /// </summary>
        public double? Radius { get; set; }
        private double? Radius_DefaultValue { get; set; }
         /// <summary>
        /// Enable or disable visible feedback for hovering over the points.
        /// </summary>
        public TreegraphSeriesMarkerStates States { get; set; }
        private TreegraphSeriesMarkerStates States_DefaultValue { get; set; }
         /// <summary>
        /// A predefined shape or symbol for the marker. Possible values are
        /// &quot;circle&quot;, &quot;square&quot;, &quot;diamond&quot;,
        /// &quot;triangle&quot; and &quot;triangle-down&quot;.
        /// <para/>
        /// Additionally, the URL to a graphic can be given on the form
        /// `url(graphic.png)`. Note that for the image to be applied to exported
        /// charts, its URL needs to be accessible by the export server.
        /// <para/>
        /// Custom callbacks for symbol path generation can also be added to
        /// `Highcharts.SVGRenderer.prototype.symbols`. The callback is then used
        /// for all points.
        /// <para/>
        /// Defaults to: circle
        /// </summary>
        public string Symbol { get; set; }
        private string Symbol_DefaultValue { get; set; }
         /// <summary>
        /// Image markers only. Set the image width explicitly. When using this
        /// option, a `height` must also be set.
        /// </summary>
        public double? Width { get; set; }
        private double? Width_DefaultValue { get; set; }
         /// <summary>
        /// Adds the ability to include any field in the TreegraphSeriesMarker
        /// config, even if it is not a predefined part of the standard Highcharts
        /// API. This can be used to define module or third party plugin properties.
        /// </summary>
        public Hashtable CustomFields { get; set; }

		public TreegraphSeriesMarker()
		{
            this.FillColor = FillColor_DefaultValue = null;
            // Numeric defaults are compared by value. For example, Radius = 12 emits
            // {"radius":12}, while Radius = 10 emits nothing.
            this.FillOpacity = FillOpacity_DefaultValue = 1;
            this.Height = Height_DefaultValue = null;
            this.LineColor = LineColor_DefaultValue = "#ffffff";
            this.LineWidth = LineWidth_DefaultValue = 0;
            this.Radius = Radius_DefaultValue = 10;
            // States starts as its own fresh instance and is judged through IsDirty, not by
            // reference. Replacing it with another untouched instance emits nothing, and setting
            // it to null makes ToHashtable throw.
            this.States = States_DefaultValue = new TreegraphSeriesMarkerStates();
            this.Symbol = Symbol_DefaultValue = "circle";
            this.Width = Width_DefaultValue = null;
            this.CustomFields = new Hashtable();
		}

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
                return h;
            // FillColor is an object compared by reference against null, so any non-null value is
            // emitted.
            if (FillColor != FillColor_DefaultValue)
                h.Add("fillColor", this.FillColor);
            if (FillOpacity != FillOpacity_DefaultValue)
                h.Add("fillOpacity", this.FillOpacity);
            if (Height != Height_DefaultValue)
                h.Add("height", this.Height);
            if (LineColor != LineColor_DefaultValue)
                h.Add("lineColor", this.LineColor);
            if (LineWidth != LineWidth_DefaultValue)
                h.Add("lineWidth", this.LineWidth);
            if (Radius != Radius_DefaultValue)
                h.Add("radius", this.Radius);
            // The nested table is added only when it has entries, so an all-default States adds no
            // "states" key. IsDirty also fills the child's cache, so the ToHashtable call returns
            // that same table.
            if (States.IsDirty(highcharts))
                h.Add("states", States.ToHashtable(highcharts));
            if (Symbol != Symbol_DefaultValue)
                h.Add("symbol", this.Symbol);
            if (Width != Width_DefaultValue)
                h.Add("width", this.Width);
            // Typed properties win over custom fields with the same key. CustomFields must not be
            // null, or this throws.
            if (CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns JSON only after ToHashtable or IsDirty has filled the cache; otherwise it
            // returns an empty string. Key order follows Hashtable enumeration and is not fixed.
            if (h.Count > 0)
                return JsonConvert.SerializeObject(ToHashtable(highcharts));
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Building the table fills the cache as a side effect, so a later ToHashtable returns
            // this same instance.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
