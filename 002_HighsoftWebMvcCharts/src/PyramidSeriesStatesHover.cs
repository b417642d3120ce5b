using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Hover state options. Animation can be set as an object or as a bool, and both are written
    /// under the same "animation" key.
    /// </summary>
    public class PyramidSeriesStatesHover : BaseObject
    {
        Hashtable hashtable = new Hashtable();

        public PyramidSeriesStatesHover()
        {
            // Animation and Halo share one instance with their baselines, so their own IsDirty
            // decides emission, not reference comparison.
            this.Animation = this.Animation_DefaultValue = new Animation();
            // AnimationBool defaults to null, so any true or false value counts as a change.
            bool? animationBoolDefaultValue = null;
            this.AnimationBool_DefaultValue = animationBoolDefaultValue;
            this.AnimationBool = animationBoolDefaultValue;
            bool? enabledDefaultValue = true;
            this.Enabled_DefaultValue = enabledDefaultValue;
            this.Enabled = enabledDefaultValue;
            this.Halo = this.Halo_DefaultValue = new PyramidSeriesStatesHoverHalo();
            double? lineWidthDefaultValue = null;
            this.LineWidth_DefaultValue = lineWidthDefaultValue;
            this.LineWidth = lineWidthDefaultValue;
            // LineWidthPlus defaults to 1; setting it to 1 emits nothing, while setting it to null
            // emits a null entry.
            double? lineWidthPlusDefaultValue = 1;
            this.LineWidthPlus_DefaultValue = lineWidthPlusDefaultValue;
            this.LineWidthPlus = lineWidthPlusDefaultValue;
            this.Marker = this.Marker_DefaultValue = new PyramidSeriesStatesHoverMarker();
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// The animation configuration for hover state of the series.
        /// </summary>
        public Animation Animation { get; set; }

        private Animation Animation_DefaultValue { get; set; }

        /// <summary>
        /// Enables or disables the animation.
        /// </summary>
        public bool? AnimationBool { get; set; }

        private bool? AnimationBool_DefaultValue { get; set; }

        /// <summary>
        /// Enables or disables the hover state of the series.
        /// </summary>
        public bool? Enabled { get; set; }

        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// A halo appears around the hovered series.
        /// </summary>
        public PyramidSeriesStatesHoverHalo Halo { get; set; }

        private PyramidSeriesStatesHoverHalo Halo_DefaultValue { get; set; }

        /// <summary>
        /// Pixel width of the graph line in this state.
        /// </summary>
        public double? LineWidth { get; set; }

        private double? LineWidth_DefaultValue { get; set; }

        /// <summary>
        /// Additional line width for the graph of the hovered point. Defaults to 1.
        /// </summary>
        public double? LineWidthPlus { get; set; }

        private double? LineWidthPlus_DefaultValue { get; set; }

        /// <summary>
        /// The options for the hovered point markers.
        /// </summary>
        public PyramidSeriesStatesHoverMarker Marker { get; set; }

        private PyramidSeriesStatesHoverMarker Marker_DefaultValue { get; set; }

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
            // The table is built once. Later changes are ignored unless the first call produced no
            // entries.
            if (this.hashtable.Count > 0)
                return this.hashtable;

            if (this.Animation.IsDirty(highcharts))
            {
                this.hashtable.Add("animation", this.Animation.ToHashtable(highcharts));
            }
            // If both the animation object is dirty and AnimationBool is set, the bool value
            // replaces the object.
            if (this.AnimationBool != this.AnimationBool_DefaultValue)
            {
                this.hashtable["animation"] = this.AnimationBool;
            }
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.hashtable.Add("enabled", this.Enabled);
            }
            if (this.Halo.IsDirty(highcharts))
            {
                this.hashtable.Add("halo", this.Halo.ToHashtable(highcharts));
            }
            if (this.LineWidth != this.LineWidth_DefaultValue)
            {
                this.hashtable.Add("lineWidth", this.LineWidth);
            }
            if (this.LineWidthPlus != this.LineWidthPlus_DefaultValue)
            {
                this.hashtable.Add("lineWidthPlus", this.LineWidthPlus);
            }
            if (this.Marker.IsDirty(highcharts))
            {
                this.hashtable.Add("marker", this.Marker.ToHashtable(highcharts));
            }

            // Custom keys are added only when no named setting already produced the same key.
            if (this.CustomFields.Count > 0)
            {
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
            // Reads the cached table only; empty output gives an empty string.
            if (this.hashtable.Count > 0)
                return JsonConvert.SerializeObject(this.hashtable);
            else
                return "";
        }

        /// <summary>
        /// Calling this builds and caches the table, so it also fixes the output from then on.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
