namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
	
    using Newtonsoft.Json;

    /// <summary>
    /// Options for the hovered point markers of the series. Applies only to series with markers enabled.
    /// </summary>
    public class Funnel3dSeriesStatesHoverMarker : BaseObject
    {
        /// <summary>
        /// The private backing collection used to hold the dirtiness properties from the serialization
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of the Funnel3dSeriesStatesHoverMarker class.
        /// </summary>
        public Funnel3dSeriesStatesHoverMarker()
        {
            // A null Enabled default means the marker's enabled flag is left to the library unless
            // it is set explicitly.
            this.Enabled = this.Enabled_DefaultValue = default(bool?);
            // The default threshold of 2 must match the library's value. Setting it to 2 emits
            // nothing.
            this.EnabledThreshold = this.EnabledThreshold_DefaultValue = 2;
            // FillColor is an object compared by reference, so any non-null value, such as a color
            // string or gradient object, is emitted.
            this.FillColor = this.FillColor_DefaultValue = null;
            this.Height = this.Height_DefaultValue = default(double?);
            // LineColor is compared as a string by value, so "#ffffff" counts as unchanged but
            // "#FFFFFF" differs and is emitted.
            this.LineColor = this.LineColor_DefaultValue = "#ffffff";
            // A default line width of 0 means setting 0 emits nothing, while null is emitted.
            this.LineWidth = this.LineWidth_DefaultValue = 0;
            // The default radius is 4 and is compared by value.
            this.Radius = this.Radius_DefaultValue = 4;
            this.Width = this.Width_DefaultValue = default(double?);
            this.CustomFields = new Hashtable();
        }

        //Fields
        /// <summary>
        /// Gets or sets Enabled
        /// 
        /// Enable or disable the point marker.
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        /// <summary>
        /// Gets or sets EnabledThreshold
        /// 
        /// Enable or disable the point marker if capable of adopting to available space - `default` or less, `threshold` or more. Only marker style is supported, emphasized display is not.
        /// </summary>
        public double? EnabledThreshold { get; set; }
        private double? EnabledThreshold_DefaultValue { get; set; }
        /// <summary>
        /// Gets or sets FillColor
        /// 
        /// The fill color of the marker in hover state. When `undefined`, the series' or point's fillColor for normal state is used.
        /// </summary>
        public object FillColor { get; set; }
        private object FillColor_DefaultValue { get; set; }
        /// <summary>
        /// Gets or sets Height
        /// 
        /// The height of the marker in hover state.
        /// </summary>
        public double? Height { get; set; }
        private double? Height_DefaultValue { get; set; }
        /// <summary>
        /// Gets or sets LineColor
        /// 
        /// The color of the line/border of the marker.
        /// </summary>
        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }
        /// <summary>
        /// Gets or sets LineWidth
        /// 
        /// The width of the point marker's outline.
        /// </summary>
        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }
        /// <summary>
        /// Gets or sets Radius
        /// 
        /// The radius of the point marker. In hover state, it defaults to the normal state's radius + 2.
        /// </summary>
        public double? Radius { get; set; }
        private double? Radius_DefaultValue { get; set; }
        /// <summary>
        /// Gets or sets Width
        /// 
        /// The width of the marker in hover state.
        /// </summary>
        public double? Width { get; set; }
        private double? Width_DefaultValue { get; set; }
        /// <summary>
        /// Add non - existing fields to this collection in order for the serialization to process them
        /// </summary>
        public Hashtable CustomFields { get; set; }

        #region "Serializer"
        /// <summary>
        /// Serializes this object's properties and sub - properties 
        /// </summary>
        /// <returns>A collection of dirty properties and sub - properties</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The first non-empty table is kept and returned as is, so later edits are not
            // emitted.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            //Properties
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }
            if (this.EnabledThreshold != this.EnabledThreshold_DefaultValue)
            {
                this.h.Add("enabledThreshold", this.EnabledThreshold);
            }
            // For reference types other than strings, equality is identity, so a new object with
            // the same content still counts as changed.
            if (this.FillColor != this.FillColor_DefaultValue)
            {
                this.h.Add("fillColor", this.FillColor);
            }
            if (this.Height != this.Height_DefaultValue)
            {
                this.h.Add("height", this.Height);
            }
            // String equality here is by value and case-sensitive.
            if (this.LineColor != this.LineColor_DefaultValue)
            {
                this.h.Add("lineColor", this.LineColor);
            }
            if (this.LineWidth != this.LineWidth_DefaultValue)
            {
                this.h.Add("lineWidth", this.LineWidth);
            }
            if (this.Radius != this.Radius_DefaultValue)
            {
                this.h.Add("radius", this.Radius);
            }
            if (this.Width != this.Width_DefaultValue)
            {
                this.h.Add("width", this.Width);
            }

            //Adding in the Custom Fields
            if (this.CustomFields.Count > 0)
            {
                // Custom keys come after the eight typed ones and fill only keys not already
                // emitted.
                foreach(var key in this.CustomFields.Keys)
                {
                    // This guard keeps Hashtable.Add from throwing on a duplicate key.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            // Returns an empty table when everything is at its default, and the parent hover then
            // omits "marker".
            return this.h;
        }

        /// <summary>
        /// Serializes this object's properties and sub - properties to JSON 
        /// </summary>
        /// <returns>A collection of dirty properties and sub - properties in JSON</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // The JSON comes from the cached table only, so ToHashtable or IsDirty must run first.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Identifies if this object's properties and sub - properties contains any dirty entries
        /// </summary>
        /// <returns>A boolean representing if the object is dirty</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Calling this fills the cache as a side effect.
            return this.ToHashtable(highcharts).Count > 0;
        }
        #endregion "Serializer"
    }
}
