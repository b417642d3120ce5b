using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Marker options for the hovered point. Each field is emitted only when it differs from its
    /// default.
    /// </summary>
    public class PyramidSeriesStatesHoverMarker : BaseObject
    {
        Hashtable hashtable = new Hashtable();

        public PyramidSeriesStatesHoverMarker()
        {
            bool? enabledDefaultValue = null;
            this.Enabled_DefaultValue = enabledDefaultValue;
            this.Enabled = enabledDefaultValue;
            // EnabledThreshold defaults to 2 and Radius to 4; both are compared as nullable
            // doubles, so null counts as a change.
            double? enabledThresholdDefaultValue = 2;
            this.EnabledThreshold_DefaultValue = enabledThresholdDefaultValue;
            this.EnabledThreshold = enabledThresholdDefaultValue;
            // FillColor is an object compared by reference with null. A boxed value is always
            // different and is emitted, even if it matches another default.
            this.FillColor = this.FillColor_DefaultValue = null;
            double? heightDefaultValue = null;
            this.Height_DefaultValue = heightDefaultValue;
            this.Height = heightDefaultValue;
            // LineColor is compared by string value, so a new "#ffffff" string is not emitted,
            // while "#FFFFFF" is, since the comparison is case-sensitive.
            string lineColorDefaultValue = "#ffffff";
            this.LineColor_DefaultValue = lineColorDefaultValue;
            this.LineColor = lineColorDefaultValue;
            // LineWidth defaults to 0. Setting 0 emits nothing, and null is emitted as a null
            // entry.
            double? lineWidthDefaultValue = 0;
            this.LineWidth_DefaultValue = lineWidthDefaultValue;
            this.LineWidth = lineWidthDefaultValue;
            double? radiusDefaultValue = 4;
            this.Radius_DefaultValue = radiusDefaultValue;
            this.Radius = radiusDefaultValue;
            // Height and Width default to null, so any number set is emitted.
            double? widthDefaultValue = null;
            this.Width_DefaultValue = widthDefaultValue;
            this.Width = widthDefaultValue;
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Enable or disable the point marker.
        /// </summary>
        public bool? Enabled { get; set; }

        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// The threshold for how dense point markers should be before they are hidden.
        /// </summary>
        public double? EnabledThreshold { get; set; }

        private double? EnabledThreshold_DefaultValue { get; set; }

        /// <summary>
        /// The fill color of the point marker.
        /// </summary>
        public object FillColor { get; set; }

        private object FillColor_DefaultValue { get; set; }

        /// <summary>
        /// The height of the rectangle or the height and width of the square.
        /// </summary>
        public double? Height { get; set; }

        private double? Height_DefaultValue { get; set; }

        /// <summary>
        /// The color of the point marker's outline.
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
        /// The width of the rectangle or the width and height of the square and the diameter of the circle.
        /// </summary>
        public double? Width { get; set; }

        private double? Width_DefaultValue { get; set; }

        /// <summary>
        /// Contains all fields for which there's no property or method in the object to map to.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Returns a hash table that represents the object.
        /// </summary>
        /// <param name="highcharts">Highcharts object</param>
        /// <returns>Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Cached after the first non-empty build; later changes to marker fields are not
            // reflected.
            if (this.hashtable.Count > 0)
                return this.hashtable;

            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.hashtable.Add("enabled", this.Enabled);
            }
            if (this.EnabledThreshold != this.EnabledThreshold_DefaultValue)
            {
                this.hashtable.Add("enabledThreshold", this.EnabledThreshold);
            }
            if (this.FillColor != this.FillColor_DefaultValue)
            {
                this.hashtable.Add("fillColor", this.FillColor);
            }
            if (this.Height != this.Height_DefaultValue)
            {
                this.hashtable.Add("height", this.Height);
            }
            if (this.LineColor != this.LineColor_DefaultValue)
            {
                this.hashtable.Add("lineColor", this.LineColor);
            }
            if (this.LineWidth != this.LineWidth_DefaultValue)
            {
                this.hashtable.Add("lineWidth", this.LineWidth);
            }
            if (this.Radius != this.Radius_DefaultValue)
            {
                this.hashtable.Add("radius", this.Radius);
            }
            if (this.Width != this.Width_DefaultValue)
            {
                this.hashtable.Add("width", this.Width);
            }

            if (this.CustomFields.Count > 0)
            {
                // Custom fields fill in only keys not already produced by the named settings.
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!this.hashtable.ContainsKey(key))
                        this.hashtable.Add(key, this.CustomFields[key]);
                }
            }

            return this.hashtable;
        }

        /// <summary>
        /// Serializes the hash table to JSON.
        /// </summary>
        /// <param name="highcharts">Highcharts object</param>
        /// <returns>String</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes the cached table, or returns an empty string when it is empty.
            if (this.hashtable.Count > 0)
                return JsonConvert.SerializeObject(this.hashtable);
            else
                return "";
        }

        /// <summary>
        /// Builds and caches the table. The hover state calls this to decide whether to include
        /// "marker".
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
