/*
 * Converts marker options into a cached Hashtable holding only values that differ from those set
 * in the constructor. It nests the states object's table under "states" when that child's IsDirty
 * returns true. Nullable and string options compare by value, FillColor compares as object, and
 * custom entries fill only keys that no option claimed. IsDirty, ToHashtable and ToJSON all work
 * from the same table held in h.
 */
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <remarks />
	public class StreamgraphSeriesMarker : BaseObject
    {
        private Hashtable h = new Hashtable();
        /// <remarks/>
        public StreamgraphSeriesMarker() {
            
            bool? defaultEnabled;
            // Enabled, Height and Width start as null, so any assigned value, including either
            // true or false for Enabled, counts as a change and is emitted.
            defaultEnabled = null;            this.Enabled = this.Enabled_DefaultValue = defaultEnabled;
            
            this.EnabledThreshold = this.EnabledThreshold_DefaultValue = 2;
            
            // FillColor is typed object, so the check below uses reference inequality. With the
            // null default, any non-null value is emitted: FillColor = "#f00" gives fillColor =
            // "#f00".
            this.FillColor = this.FillColor_DefaultValue = null;
            
            double? defaultHeight;
            defaultHeight = null;            this.Height = this.Height_DefaultValue = defaultHeight;
            
            this.LineColor = this.LineColor_DefaultValue = "#ffffff";
            
            // LineWidth 0 and Radius 4 are skipped while unchanged. Setting Radius = 6 adds radius
            // = 6 and still leaves lineWidth out.
            this.LineWidth = this.LineWidth_DefaultValue = 0;
            
            this.Radius = this.Radius_DefaultValue = 4;
            
            // States is checked through IsDirty rather than against this instance, so replacing it
            // with a fresh, unchanged object still adds nothing.
            this.States = this.States_DefaultValue = new StreamgraphSeriesMarkerStates();
            
            this.Symbol = this.Symbol_DefaultValue = "";
            
            double? defaultWidth;
            defaultWidth = null;            this.Width = this.Width_DefaultValue = defaultWidth;
            
            this.CustomFields = new Hashtable();
        }
        
        /// <remarks />
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        /// <remarks />
        public double? EnabledThreshold { get; set; }
        private double? EnabledThreshold_DefaultValue { get; set; }
        /// <remarks />
        public object FillColor { get; set; }
        private object FillColor_DefaultValue { get; set; }
        /// <remarks />
        public double? Height { get; set; }
        private double? Height_DefaultValue { get; set; }
        /// <remarks />
        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }
        /// <remarks />
        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }
        /// <remarks />
        public double? Radius { get; set; }
        private double? Radius_DefaultValue { get; set; }
        /// <remarks />
        public StreamgraphSeriesMarkerStates States { get; set; }
        private StreamgraphSeriesMarkerStates States_DefaultValue { get; set; }
        /// <remarks />
        public string Symbol { get; set; }
        private string Symbol_DefaultValue { get; set; }
        /// <remarks />
        public double? Width { get; set; }
        private double? Width_DefaultValue { get; set; }
        /// <remarks>Useful to set custom settings which are not supported by the API, yet.</remarks>
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts) {
            
            if (this.h.Count > 0) {
                return this.h;
            }
            
            if (this.Enabled != this.Enabled_DefaultValue) {
                this.h.Add("enabled", this.Enabled);
            }
            if (this.EnabledThreshold != this.EnabledThreshold_DefaultValue) {
                this.h.Add("enabledThreshold", this.EnabledThreshold);
            }
            if (this.FillColor != this.FillColor_DefaultValue) {
                this.h.Add("fillColor", this.FillColor);
            }
            if (this.Height != this.Height_DefaultValue) {
                this.h.Add("height", this.Height);
            }
            if (this.LineColor != this.LineColor_DefaultValue) {
                this.h.Add("lineColor", this.LineColor);
            }
            if (this.LineWidth != this.LineWidth_DefaultValue) {
                this.h.Add("lineWidth", this.LineWidth);
            }
            if (this.Radius != this.Radius_DefaultValue) {
                this.h.Add("radius", this.Radius);
            }
            // States must not be null. IsDirty builds and caches the child's table, so the
            // ToHashtable call that follows returns that same table instead of rebuilding it.
            if (this.States.IsDirty(highcharts)) {
                this.h.Add("states", this.States.ToHashtable(highcharts));
            }
            if (this.Symbol != this.Symbol_DefaultValue) {
                this.h.Add("symbol", this.Symbol);
            }
            if (this.Width != this.Width_DefaultValue) {
                this.h.Add("width", this.Width);
            }
            
            // CustomFields must not be null, since its Count is read unconditionally, and its
            // entries never displace an option emitted above.
            if (this.CustomFields.Count > 0) {
                foreach (object key in this.CustomFields.Keys) {
                    
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            
            return h;
        }
        
        /// <summary>
        /// Only the cache is serialized, so output is non-empty only after an earlier ToHashtable
        /// or IsDirty call.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) {
            if (this.h.Count > 0) {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts) {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
