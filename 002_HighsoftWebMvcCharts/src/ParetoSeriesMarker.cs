using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <para>Options for the point markers of line-like series. Properties like `fillColor`, `lineColor`, `lineWidth`, `radius` and `symbol` are inherited from the parent series. Unless the marker is specifically defined, it will inherit symbol from the parent as well, so if a series defines its `symbol`, all points in the series that don't define a `symbol` will share the same symbol, and the series legend item symbol will match the point symbol.</para>
    /// </summary>
    public class ParetoSeriesMarker : BaseObject
    {
        /// <summary>
        /// Cache of the changed marker settings, including the nested states table. It is built
        /// once and reused afterwards.
        /// </summary>
        private Hashtable h = new Hashtable();
        public ParetoSeriesMarker()
        {
            // Enabled defaults to null, so setting either true or false is written out.
            Enabled = Enabled_DefaultValue = null;
            // Numeric defaults such as 2, 0 and 4 compare by value through nullable double
            // equality.
            EnabledThreshold = EnabledThreshold_DefaultValue = 2;
            FillColor = FillColor_DefaultValue = null;
            Height = Height_DefaultValue = null;
            LineColor = LineColor_DefaultValue = "#ffffff";
            LineWidth = LineWidth_DefaultValue = 0;
            Radius = Radius_DefaultValue = 4;
            // States starts as a child object, and its own contents decide whether it is written.
            // Replacing it with a fresh object that has no changes writes nothing.
            States = States_DefaultValue = new ParetoSeriesMarkerStates();
            // The empty string stands for no symbol. Null differs from it and would be written.
            Symbol = Symbol_DefaultValue = "";
            Width = Width_DefaultValue = null;
            CustomFields = new Hashtable();
        }
        /// <summary>
        /// <para>Enable or disable the point marker. If undefined, the markers are hidden when the data is dense, and shown for more widespread data points.</para>
        /// </summary>
        public bool? Enabled { get; set; }
        /// <summary>
        /// <para>(null) *</para>
        /// </summary>
        private bool? Enabled_DefaultValue { get; set; }
        /// <summary>
        /// <para>The threshold for how dense the point markers may be before they are hidden, given that `enabled` is not defined.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: 2</para>
        /// </summary>
        public double? EnabledThreshold { get; set; }
        /// <summary>
        /// <para>(2) *</para>
        /// </summary>
        private double? EnabledThreshold_DefaultValue { get; set; }
        /// <summary>
        /// <para>The fill color of the point marker. When *null*, the series' or point's color is used.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: null</para>
        /// <para></para>
        /// <para></para>
        /// <para>Since 2.1</para>
        /// </summary>
        public object FillColor { get; set; }
        /// <summary>
        /// <para>(null) *</para>
        /// </summary>
        private object FillColor_DefaultValue { get; set; }
        /// <summary>
        /// <para>Image markers only. Set the image height explicitly. Use this setting together with the [width](https://api.highcharts.com/highcharts/series.line.marker.width) option to set the image size explicitly.</para>
        /// </summary>
        public double? Height { get; set; }
        /// <summary>
        /// <para>(null) *</para>
        /// </summary>
        private double? Height_DefaultValue { get; set; }
        /// <summary>
        /// <para>The color of the point marker's outline. When *null*, the series' or  point's color is used.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: #ffffff</para>
        /// <para></para>
        /// <para></para>
        /// <para>Since 2.1</para>
        /// </summary>
        public string LineColor { get; set; }
        /// <summary>
        /// <para>(#ffffff) *</para>
        /// </summary>
        private string LineColor_DefaultValue { get; set; }
        /// <summary>
        /// <para>The width of the point marker's outline.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: 0</para>
        /// <para></para>
        /// <para></para>
        /// <para>Since 2.1</para>
        /// </summary>
        public double? LineWidth { get; set; }
        /// <summary>
        /// <para>(0) *</para>
        /// </summary>
        private double? LineWidth_DefaultValue { get; set; }
        /// <summary>
        /// <para>The radius of the point marker.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: 4</para>
        /// </summary>
        public double? Radius { get; set; }
        /// <summary>
        /// <para>(4) *</para>
        /// </summary>
        private double? Radius_DefaultValue { get; set; }
        /// <summary>
        /// <para>States for a single point marker.</para>
        /// </summary>
        public ParetoSeriesMarkerStates States { get; set; }
        private ParetoSeriesMarkerStates States_DefaultValue { get; set; }
        /// <summary>
        /// <para>A predefined shape or symbol for the marker. When undefined, the symbol is pulled from options.symbols. Other possible values are "circle", "square", "diamond", "triangle", "triangle-down" and "url".</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: undefined</para>
        /// <para></para>
        /// <para></para>
        /// <para>Highcharts includes the following symbols: 'circle', 'square', 'diamond', 'triangle' and 'triangle-down'. Image markers can be specified like this: `'url(/path/to/image.jpg)'`.</para>
        /// </summary>
        public string Symbol { get; set; }
        /// <summary>
        /// <para>(undefined) *</para>
        /// </summary>
        private string Symbol_DefaultValue { get; set; }
        /// <summary>
        /// <para>Image markers only. Set the image width explicitly. Use this setting together with the [height](https://api.highcharts.com/highcharts/series.line.marker.height) option to set the image size explicitly.</para>
        /// </summary>
        public double? Width { get; set; }
        /// <summary>
        /// <para>(null) *</para>
        /// </summary>
        private double? Width_DefaultValue { get; set; }
        /// <summary>
        /// <para>Custom serialiser</para>
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// <para>Method to recursively build a dictionary representation of this object.</para>
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returns the cached table. The nested States table is cached inside its own object as
            // well.
            if (h.Count > 0)
            {
                return h;
            }
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                h.Add("enabled", this.Enabled);
            }
            if (this.EnabledThreshold != this.EnabledThreshold_DefaultValue)
            {
                h.Add("enabledThreshold", this.EnabledThreshold);
            }
            // FillColor is an object, so this is a reference comparison with null. Any assigned
            // value, even a string, is written.
            if (this.FillColor != this.FillColor_DefaultValue)
            {
                h.Add("fillColor", this.FillColor);
            }
            if (this.Height != this.Height_DefaultValue)
            {
                h.Add("height", this.Height);
            }
            if (this.LineColor != this.LineColor_DefaultValue)
            {
                h.Add("lineColor", this.LineColor);
            }
            if (this.LineWidth != this.LineWidth_DefaultValue)
            {
                h.Add("lineWidth", this.LineWidth);
            }
            if (this.Radius != this.Radius_DefaultValue)
            {
                h.Add("radius", this.Radius);
            }
            // States is never compared with its default. Only its IsDirty result counts, and
            // setting States to null makes this line throw.
            if (this.States.IsDirty(highcharts))
            {
                // Stores the child's cached table itself, not a copy.
                h.Add("states", this.States.ToHashtable(highcharts));
            }
            if (this.Symbol != this.Symbol_DefaultValue)
            {
                h.Add("symbol", this.Symbol);
            }
            if (this.Width != this.Width_DefaultValue)
            {
                h.Add("width", this.Width);
            }
            // Custom fields never replace typed keys, including "states".
            if (this.CustomFields.Count > 0)
            {
                foreach(var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// <para>Method to serialise this object into a JSON string.</para>
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string until ToHashtable has built a non-empty table.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// <summary>
        /// <para>Method to determine if this object has any non-default settings.</para>
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // This is dirty when any own setting, nested state or custom field differs from the
            // defaults.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
