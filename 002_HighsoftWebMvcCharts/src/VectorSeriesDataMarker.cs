/*
 * Builds the marker options for a vector series point as a Hashtable. It first lists the values
 * that differ from the defaults set in the constructor, then adds States when that nested object
 * reports entries, then adds CustomFields keys not already used. Each default lives in a private
 * _DefaultValue twin that ToHashtable compares against. The table h caches the first non-empty
 * result, and ToJSON only serialises that cache.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class VectorSeriesDataMarker: BaseObject
    {
        private Hashtable h = new Hashtable();
        /// <summary>
        /// The defaults are EnabledThreshold 2, LineColor "#ffffff", LineWidth 0 and Radius 4.
        /// Enabled, FillColor, Height and Width start as null, so any value given to them is
        /// emitted.
        /// </summary>
        public VectorSeriesDataMarker() 
        {
            this.Enabled = this.Enabled_DefaultValue = null;
            this.EnabledThreshold = this.EnabledThreshold_DefaultValue = 2;
            this.FillColor = this.FillColor_DefaultValue = null;
            this.Height = this.Height_DefaultValue = null;
            this.LineColor = this.LineColor_DefaultValue = "#ffffff";
            this.LineWidth = this.LineWidth_DefaultValue = 0;
            this.Radius = this.Radius_DefaultValue = 4;
            this.States = this.States_DefaultValue = new VectorSeriesDataMarkerStates();
            this.Symbol = this.Symbol_DefaultValue = "";
            this.Width = this.Width_DefaultValue = null;
            this.CustomFields = new Hashtable();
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

        public VectorSeriesDataMarkerStates States { get; set; }
        private VectorSeriesDataMarkerStates States_DefaultValue { get; set; }

        public string Symbol { get; set; }
        private string Symbol_DefaultValue { get; set; }

        public double? Width { get; set; }
        private double? Width_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable (Highcharts highcharts) 
        {
            if (h.Count > 0) return this.h;

            // Enabled defaults to null, so both true and false produce "enabled".
            if (Enabled != Enabled_DefaultValue) {
                h.Add ("enabled", Enabled);
            }
            if (EnabledThreshold != EnabledThreshold_DefaultValue) {
                h.Add ("enabledThreshold", EnabledThreshold);
            }
            // FillColor is typed object, so this is a reference test against null: any non-null
            // object produces "fillColor".
            if (FillColor != FillColor_DefaultValue) {
                h.Add ("fillColor", FillColor);
            }
            if (Height != Height_DefaultValue) {
                h.Add ("height", Height);
            }
            if (LineColor != LineColor_DefaultValue) {
                h.Add ("lineColor", LineColor);
            }
            if (LineWidth != LineWidth_DefaultValue) {
                h.Add ("lineWidth", LineWidth);
            }
            if (Radius != Radius_DefaultValue) {
                // Radius 4 adds nothing, while Radius 6 adds "radius": 6.
                h.Add ("radius", Radius);
            }
            // States must be non-null. Its IsDirty builds and caches its own table, and the
            // ToHashtable call on the next line returns that same table.
            if ( this.States.IsDirty (highcharts) ) {
                h.Add ("states", this.States.ToHashtable (highcharts));
            }
            if (Symbol != Symbol_DefaultValue) {
                h.Add ("symbol", Symbol);
            }
            if (Width != Width_DefaultValue) {
                h.Add ("width", Width);
            }
            // Named keys take priority: a custom "radius" is dropped whenever Radius has already
            // written that key.
            if (this.CustomFields.Count > 0) {
                foreach (object key in CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        /// <summary>
        /// Returns an empty string until ToHashtable or IsDirty has filled h.
        /// </summary>
        internal override string ToJSON (Highcharts highcharts) 
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject (this.h);
            }
            return "";
        }

        internal override bool IsDirty (Highcharts highcharts) 
        {
            return ToHashtable (highcharts).Count > 0;
        }
    }
}
