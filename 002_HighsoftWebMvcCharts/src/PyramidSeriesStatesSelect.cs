using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Select state options, laid out like the hover state, with Animation and AnimationBool
    /// sharing the "animation" key.
    /// </summary>
    public class PyramidSeriesStatesSelect : BaseObject
    {
        Hashtable hashtable = new Hashtable();

        public PyramidSeriesStatesSelect()
        {
            // Nested objects share their instance with their baselines, so only their own IsDirty
            // can trigger emission.
            this.Animation = this.Animation_DefaultValue = new Animation();
            bool? animationBoolDefaultValue = null;
            this.AnimationBool_DefaultValue = animationBoolDefaultValue;
            this.AnimationBool = animationBoolDefaultValue;
            bool? enabledDefaultValue = true;
            this.Enabled_DefaultValue = enabledDefaultValue;
            this.Enabled = enabledDefaultValue;
            this.Halo = this.Halo_DefaultValue = new PyramidSeriesStatesSelectHalo();
            double? lineWidthDefaultValue = null;
            this.LineWidth_DefaultValue = lineWidthDefaultValue;
            this.LineWidth = lineWidthDefaultValue;
            // LineWidthPlus defaults to 1; setting 1 emits nothing, and null emits a null entry.
            double? lineWidthPlusDefaultValue = 1;
            this.LineWidthPlus_DefaultValue = lineWidthPlusDefaultValue;
            this.LineWidthPlus = lineWidthPlusDefaultValue;
            this.Marker = this.Marker_DefaultValue = new PyramidSeriesStatesSelectMarker();
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// The animation configuration for select state of the series.
        /// </summary>
        public Animation Animation { get; set; }

        private Animation Animation_DefaultValue { get; set; }

        /// <summary>
        /// Enables or disables the animation.
        /// </summary>
        public bool? AnimationBool { get; set; }

        private bool? AnimationBool_DefaultValue { get; set; }

        /// <summary>
        /// Enables or disables the selected state of the series.
        /// </summary>
        public bool? Enabled { get; set; }

        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// A halo appears around the point or points.
        /// </summary>
        public PyramidSeriesStatesSelectHalo Halo { get; set; }

        private PyramidSeriesStatesSelectHalo Halo_DefaultValue { get; set; }

        /// <summary>
        /// Pixel width of the graph line in this state.
        /// </summary>
        public double? LineWidth { get; set; }

        private double? LineWidth_DefaultValue { get; set; }

        /// <summary>
        /// Additional line width for the graph of the selected point. Defaults to 1.
        /// </summary>
        public double? LineWidthPlus { get; set; }

        private double? LineWidthPlus_DefaultValue { get; set; }

        /// <summary>
        /// The options for the selected point markers.
        /// </summary>
        public PyramidSeriesStatesSelectMarker Marker { get; set; }

        private PyramidSeriesStatesSelectMarker Marker_DefaultValue { get; set; }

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
            // The table is built once and reused. Later edits are lost after a non-empty build.
            if (this.hashtable.Count > 0)
                return this.hashtable;

            if (this.Animation.IsDirty(highcharts))
            {
                this.hashtable.Add("animation", this.Animation.ToHashtable(highcharts));
            }
            // If the animation object is dirty too, this replaces its "animation" entry.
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

            // Custom fields never replace named settings that were emitted.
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
            // Returns only the cached table as JSON, or an empty string.
            if (this.hashtable.Count > 0)
                return JsonConvert.SerializeObject(this.hashtable);
            else
                return "";
        }

        /// <summary>
        /// Dirty check that also freezes the output by filling the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
