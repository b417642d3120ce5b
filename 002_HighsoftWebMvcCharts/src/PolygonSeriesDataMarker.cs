/*
 * Builds the marker options for a polygon series data point as a Hashtable that holds only
 * settings differing from their built-in defaults, followed by any custom keys. The constructor
 * gives each scalar property the same value as its private default twin. ToHashtable compares each
 * pair, includes States as a nested table when States.IsDirty is true, and merges CustomFields
 * last. The table is cached in h, so ToJSON returns an empty string until ToHashtable or IsDirty
 * has built it.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    using Highsoft.Web.Mvc;
    
    public class PolygonSeriesDataMarker : BaseObject
    {
        /// <summary>
        /// Cache of the built table: once it holds any entry, ToHashtable returns it as is, so
        /// property changes made after that are not emitted.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        public PolygonSeriesDataMarker()
        {
            Enabled_DefaultValue = null;
            Enabled = null;
            EnabledThreshold_DefaultValue = 2;
            EnabledThreshold = 2;
            FillColor = FillColor_DefaultValue = null;
            Height_DefaultValue = null;
            Height = null;
            LineColor = LineColor_DefaultValue = "#ffffff";
            LineWidth_DefaultValue = 0;
            LineWidth = 0;
            Radius_DefaultValue = 4;
            Radius = 4;
            // States is tested through IsDirty rather than compared with its default, so what
            // matters is the content of its nested states, and it must not be null when
            // ToHashtable runs.
            States = States_DefaultValue = new PolygonSeriesDataMarkerStates();
            Symbol = Symbol_DefaultValue = "";
            Width_DefaultValue = null;
            Width = null;
            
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
        public PolygonSeriesDataMarkerStates States { get; set; }
        private PolygonSeriesDataMarkerStates States_DefaultValue { get; set; }
        public string Symbol { get; set; }
        private string Symbol_DefaultValue { get; set; }
        public double? Width { get; set; }
        private double? Width_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // Nullable values compare by value: with the default null, setting Enabled to false
            // gives "enabled": false, and setting it back to null drops the key.
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
            if (EnabledThreshold != EnabledThreshold_DefaultValue)
            {
                h.Add("enabledThreshold", EnabledThreshold);
            }
            // FillColor is typed object, so != compares references against null, and any non-null
            // value assigned is emitted.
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
            if (Radius != Radius_DefaultValue)
            {
                h.Add("radius", Radius);
            }
            // IsDirty builds and caches the States table, so the ToHashtable call below returns
            // that same table.
            if (States.IsDirty(highcharts))
            {
                h.Add("states", States.ToHashtable(highcharts));
            }
            if (Symbol != Symbol_DefaultValue)
            {
                h.Add("symbol", Symbol);
            }
            if (Width != Width_DefaultValue)
            {
                h.Add("width", Width);
            }
            // Custom keys only fill gaps, so a built-in value wins: with Radius 6 and
            // CustomFields["radius"] = 10 the output holds radius 6, but with Radius left at 4 the
            // custom 10 is emitted.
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
                // Serializes the cached table, with nested Hashtables becoming nested JSON
                // objects; it does not build the table itself.
                return JsonConvert.SerializeObject(h);
            }
            
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            // This fills the cache as a side effect. A false result leaves h empty, so a later
            // ToHashtable rebuilds from current values.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
