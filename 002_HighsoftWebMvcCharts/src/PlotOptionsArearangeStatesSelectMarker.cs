using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for the point markers of line-like series in selected state.
    /// </summary>
    public class PlotOptionsArearangeStatesSelectMarker :Highsoft.Web.Mvc.Charts.BaseObject
    {
        /// <summary>
        /// The defaults below mirror the chart library's marker defaults. A property left at its
        /// default is omitted from the output.
        /// </summary>
        public PlotOptionsArearangeStatesSelectMarker()
        {
            Enabled = Enabled_DefaultValue = null;
            EnabledThreshold = EnabledThreshold_DefaultValue = 2;
            FillColor = FillColor_DefaultValue = null;
            Height = Height_DefaultValue = null;
            LineColor = LineColor_DefaultValue = "#ffffff";
            LineWidth = LineWidth_DefaultValue = 0;
            Radius = Radius_DefaultValue = 4;
            Width = Width_DefaultValue = null;
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Filled once by ToHashtable and reused afterwards. Changes made after the first non-empty
        /// build are not reflected.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Enable or disable the point marker.
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        /// <summary>
        /// The threshold determines if the marker should be displayed or
        /// not depending on the number of points that the series contain, according to the current xAxis extent. For example, with enabledThreshold set to 2, the
        /// markers will not be displayed when two points span across the entire
        /// visible range of the axis, as their distance will be deemed too close.
        /// </summary>
        public double? EnabledThreshold { get; set; }
        private double? EnabledThreshold_DefaultValue { get; set; }
        /// <summary>
        /// Fill color for the marker. When `null`, the series' or
        /// point's color is used.
        /// </summary>
        public object FillColor { get; set; }
        private object FillColor_DefaultValue { get; set; }
        public double? Height { get; set; }
        private double? Height_DefaultValue { get; set; }
        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }
        /// <summary>
        /// The width of the marker's outline or halo (depending on the
        /// series type).
        /// </summary>
        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }
        /// <summary>
        /// The radius of the marker, not including outline (see `lineWidth`).
        /// </summary>
        public double? Radius { get; set; }
        private double? Radius_DefaultValue { get; set; }
        public double? Width { get; set; }
        private double? Width_DefaultValue { get; set; }
        /// <summary>
        /// A collection of key value pairs not currently available in the Highcharts API wrapper.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return this.h;
            // Nullable comparisons are by value. Null against a default of 2, for instance, counts
            // as different and writes "enabledThreshold": null.
            if (Enabled != Enabled_DefaultValue)
                this.h.Add("enabled",Enabled);
            if (EnabledThreshold != EnabledThreshold_DefaultValue)
                this.h.Add("enabledThreshold",EnabledThreshold);
            // This is a reference comparison on object. Any non-null fill color is emitted,
            // including one that matches the series color.
            if (FillColor != FillColor_DefaultValue)
                this.h.Add("fillColor",FillColor);
            if (Height != Height_DefaultValue)
                this.h.Add("height",Height);
            // String comparison is by value here, so setting "#ffffff" again emits nothing, while
            // any other casing such as "#FFFFFF" is emitted.
            if (LineColor != LineColor_DefaultValue)
                this.h.Add("lineColor",LineColor);
            // Zero is the default, so an explicit 0 is not written. Null differs from 0 and is
            // written as null.
            if (LineWidth != LineWidth_DefaultValue)
                this.h.Add("lineWidth",LineWidth);
            if (Radius != Radius_DefaultValue)
                this.h.Add("radius",Radius);
            if (Width != Width_DefaultValue)
                this.h.Add("width",Width);
            // Typed properties take precedence. A custom key only fills gaps and is skipped when
            // the same key was already added.
            if (CustomFields.Count > 0)
                foreach(var key in CustomFields.Keys)
                    if (!this.h.ContainsKey(key))
                        this.h.Add(key, CustomFields[key]);
      
            return this.h;
        }
        /// <summary>
        /// Returns JSON only for a table already built by ToHashtable. With nothing cached, the
        /// result is an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return JsonConvert.SerializeObject(this.h);
            return "";
        }
        /// <summary>
        /// A true result means at least one non-default value or custom field was collected.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
