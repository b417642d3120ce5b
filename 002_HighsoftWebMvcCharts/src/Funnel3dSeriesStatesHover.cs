namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
	
    using Newtonsoft.Json;

    /// <summary>
    /// Options for the hovered series. These settings override the normal state options when a series is moused over or touched.
    /// </summary>
    public class Funnel3dSeriesStatesHover : BaseObject
    {
        /// <summary>
        /// The private backing collection used to hold the dirtiness properties from the serialization
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of the Funnel3dSeriesStatesHover class.
        /// </summary>
        public Funnel3dSeriesStatesHover()
        {
            // Animation and AnimationBool are two typed views of the same "animation" option: an
            // object form and a true/false form.
            this.Animation = this.Animation_DefaultValue = new Highsoft.Web.Mvc.Charts.Animation();
            // A null default means AnimationBool is emitted only when explicitly set to true or
            // false.
            this.AnimationBool = this.AnimationBool_DefaultValue = default(bool?);
            this.Enabled = this.Enabled_DefaultValue = true;
            this.Halo = this.Halo_DefaultValue = new Funnel3dSeriesStatesHoverHalo();
            // A null default leaves lineWidth out, so the library uses the graph's line width plus
            // lineWidthPlus.
            this.LineWidth = this.LineWidth_DefaultValue = default(double?);
            // With a default of 1, a hovered line is drawn 1 px wider. For example, a 2 px line
            // shows at 3 px unless LineWidthPlus is changed.
            this.LineWidthPlus = this.LineWidthPlus_DefaultValue = 1;
            this.Marker = this.Marker_DefaultValue = new Funnel3dSeriesStatesHoverMarker();
            this.CustomFields = new Hashtable();
        }

        //Fields
        /// <summary>
        /// Gets or sets Animation
        /// 
        /// The animation adds some latency in the end of the hover state which can be seen when for example magging mouse over the pie sectors in a pie.
        /// </summary>
        public Highsoft.Web.Mvc.Charts.Animation Animation { get; set; }
        private Highsoft.Web.Mvc.Charts.Animation Animation_DefaultValue { get; set; }
        /// <summary>
        /// This is the true/false form of the "animation" option. It is written under the same key
        /// as Animation.
        /// </summary>
        public bool? AnimationBool { get; set; }
        private bool? AnimationBool_DefaultValue { get; set; }
        /// <summary>
        /// Gets or sets Enabled
        /// 
        /// Enable separate styles for the hovered series to visualize that the user hovers either the series itself or the legend.
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        /// <summary>
        /// Gets or sets Halo
        /// 
        /// Options for adding a halo around the marker when hovering.
        /// </summary>
        public Funnel3dSeriesStatesHoverHalo Halo { get; set; }
        private Funnel3dSeriesStatesHoverHalo Halo_DefaultValue { get; set; }
        /// <summary>
        /// Gets or sets LineWidth
        /// 
        /// A specific line width for the graph in hover state. When `undefined`, the graph lineWidth + `lineWidthPlus` is used.
        /// </summary>
        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }
        /// <summary>
        /// Gets or sets LineWidthPlus
        /// 
        /// The additional line width for the graph of a hovered series.
        /// </summary>
        public double? LineWidthPlus { get; set; }
        private double? LineWidthPlus_DefaultValue { get; set; }
        /// <summary>
        /// Gets or sets Marker
        /// 
        /// Options for the hovered point markers of the series. Applies only to series with markers enabled.
        /// </summary>
        public Funnel3dSeriesStatesHoverMarker Marker { get; set; }
        private Funnel3dSeriesStatesHoverMarker Marker_DefaultValue { get; set; }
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
            // The first non-empty table is kept and returned as is, so later edits to hover
            // settings are not emitted.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            //Properties
            if (this.Animation.IsDirty(highcharts))
            {
                this.h.Add("animation", this.Animation.ToHashtable(highcharts));
            }
            // This writes the same "animation" key as the object form, so it replaces that form
            // when both are set.
            if (this.AnimationBool != this.AnimationBool_DefaultValue)
            {
                this.h["animation"] = this.AnimationBool;
            }
            // Enabled defaults to true, so only false or null is emitted.
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }
            if (this.Halo.IsDirty(highcharts))
            {
                this.h.Add("halo", this.Halo.ToHashtable(highcharts));
            }
            // The value is compared as a nullable double, so setting any number, including 0,
            // emits lineWidth.
            if (this.LineWidth != this.LineWidth_DefaultValue)
            {
                this.h.Add("lineWidth", this.LineWidth);
            }
            // Setting LineWidthPlus back to 1 counts as unchanged and is left out.
            if (this.LineWidthPlus != this.LineWidthPlus_DefaultValue)
            {
                this.h.Add("lineWidthPlus", this.LineWidthPlus);
            }
            // The marker object is emitted only when one of its settings or custom fields differs.
            if (this.Marker.IsDirty(highcharts))
            {
                this.h.Add("marker", this.Marker.ToHashtable(highcharts));
            }

            //Adding in the Custom Fields
            if (this.CustomFields.Count > 0)
            {
                // Custom keys come after the typed ones. They fill in only keys not already
                // emitted, such as "animation" when neither animation form is set.
                foreach(var key in this.CustomFields.Keys)
                {
                    // This guard keeps Hashtable.Add from throwing on a duplicate key.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            // Returns an empty table when all settings are at their defaults, and the parent then
            // omits "hover".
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
            // Calling this fills the cache as a side effect, along with the caches of the nested
            // animation, halo and marker.
            return this.ToHashtable(highcharts).Count > 0;
        }
        #endregion "Serializer"
    }
}
