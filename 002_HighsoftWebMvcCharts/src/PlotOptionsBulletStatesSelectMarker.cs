/*
 * Converts the marker options of the bullet select state into a cached Hashtable keyed by JSON
 * option names. Each of the eight typed properties is written only when it differs from the
 * default the constructor assigns, and custom fields are merged in afterwards. IsDirty builds the
 * table as a side effect, so a later ToHashtable or ToJSON call reuses it.
 */
using System.Collections;
using System.Dynamic;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsBulletStatesSelectMarker : BaseObject
    {
        /// <summary>
        /// Stays empty until a ToHashtable call finds something to write, so an empty result is
        /// rebuilt on every call.
        /// </summary>
        private Hashtable h = new Hashtable();

        public PlotOptionsBulletStatesSelectMarker()
        {
            Enabled = Enabled_DefaultValue = null;
            EnabledThreshold = EnabledThreshold_DefaultValue = 2;
            FillColor = FillColor_DefaultValue = null;
            Height = Height_DefaultValue = null;
            // LineColor is a string and compares by ordinal, case-sensitive value. "#FFFFFF"
            // therefore counts as changed and is written, though it differs from the default only
            // in case.
            LineColor = LineColor_DefaultValue = "#ffffff";
            LineWidth = LineWidth_DefaultValue = 0;
            Radius = Radius_DefaultValue = 4;
            Width = Width_DefaultValue = null;
            CustomFields = new Hashtable();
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
        public double? Width { get; set; }
        private double? Width_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Only perform this if the Hashtable is empty
            if (h.Count > 0)
            {
                return h;
            }

            if (Enabled != Enabled_DefaultValue) { h.Add("enabled", Enabled); }
            if (EnabledThreshold != EnabledThreshold_DefaultValue) { h.Add("enabledThreshold", EnabledThreshold); }
            // FillColor is an object compared by reference against a null default, so any assigned
            // color object is written.
            if (FillColor != FillColor_DefaultValue) { h.Add("fillColor", FillColor); }
            if (Height != Height_DefaultValue) { h.Add("height", Height); }
            if (LineColor != LineColor_DefaultValue) { h.Add("lineColor", LineColor); }
            if (LineWidth != LineWidth_DefaultValue) { h.Add("lineWidth", LineWidth); }
            // Radius = 4 is left out as the default, while Radius = 6 gives "radius": 6.
            if (Radius != Radius_DefaultValue) { h.Add("radius", Radius); }
            if (Width != Width_DefaultValue) { h.Add("width", Width); }
            if (CustomFields.Count > 0)
            {
                // A custom key such as "radius" is dropped when Radius was written above, because
                // typed properties fill h first.
                foreach (var d in CustomFields.Keys)
                {
                    if (!h.ContainsKey(d))
                    {
                        h.Add(d, CustomFields[d]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
