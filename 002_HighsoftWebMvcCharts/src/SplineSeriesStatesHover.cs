using Newtonsoft.Json;
using System.Collections;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The hover state affects the markers of points on mouse over and displays
    /// the tooltip for individual points in the shared tooltip mode.
    /// </summary>
    public class SplineSeriesStatesHover
        : BaseObject
    {
        /// <summary>
        /// Animations when the state applies or fades in / out. Setting `false` or
        /// `none` disables the animation. Duration defaults to `150`.
        /// </summary>
        public Animation Animation { get; set; }
        private Animation Animation_DefaultValue { get; set; }
        /// <summary>
        /// Animations when the state applies or fades in / out. Setting `false` or
        /// `none` disables the animation. Duration defaults to `150`.
        /// </summary>
        public System.Nullable<bool> AnimationBool { get; set; }
        private System.Nullable<bool> AnimationBool_DefaultValue { get; set; }
        /// <summary>
        /// Enable separate styles for the hovered series to visualize that the
        /// user hovers either the series itself or the legend.
        /// </summary>
        public System.Nullable<bool> Enabled { get; set; }
        private System.Nullable<bool> Enabled_DefaultValue { get; set; }
        /// <summary>
        /// A specific border or halo styling for any marker. See the documentation
        /// for marker.halo for more info.
        /// </summary>
        public SplineSeriesStatesHoverHalo Halo { get; set; }
        private SplineSeriesStatesHoverHalo Halo_DefaultValue { get; set; }
        /// <summary>
        /// The width of the graph line.
        /// </summary>
        public System.Nullable<double> LineWidth { get; set; }
        private System.Nullable<double> LineWidth_DefaultValue { get; set; }
        /// <summary>
        /// The additional line width for the graph of a hovered series.
        /// </summary>
        public System.Nullable<double> LineWidthPlus { get; set; }
        private System.Nullable<double> LineWidthPlus_DefaultValue { get; set; }
        /// <summary>
        /// A specific marker styling for all point markers in hover state.
        /// </summary>
        public SplineSeriesStatesHoverMarker Marker { get; set; }
        private SplineSeriesStatesHoverMarker Marker_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor
        /// </summary>
        public SplineSeriesStatesHover()
            : base()
        {
            // The object form and the bool form of animation both map to the single "animation"
            // key.
            this.Animation = this.Animation_DefaultValue = new Animation();
            this.AnimationBool = this.AnimationBool_DefaultValue = null;
            this.Enabled = this.Enabled_DefaultValue = true;
            this.Halo = this.Halo_DefaultValue = new SplineSeriesStatesHoverHalo();
            this.LineWidth = this.LineWidth_DefaultValue = null;
            // The baseline is 1, so setting LineWidthPlus to 1 emits nothing, while 0 or null is
            // emitted.
            this.LineWidthPlus = this.LineWidthPlus_DefaultValue = 1;
            this.Marker = this.Marker_DefaultValue = new SplineSeriesStatesHoverMarker();
            this.CustomFields = new System.Collections.Hashtable();

        }

        /// <summary>
        /// Only values that differ from the constructor baselines are written. Null-default values
        /// such as LineWidth appear as soon as they are given any number.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // The table is built once and then reused, so later changes are ignored.
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // The object form of animation is emitted only when the Animation instance reports its
            // own changes.
            if (this.Animation.IsDirty(highcharts))
            {
                this.h.Add("animation", this.Animation.ToHashtable(highcharts));
            }
            // This check compares against null, so any explicit true or false is emitted as
            // "animation".
            if (this.AnimationBool != this.AnimationBool_DefaultValue)
            {
                this.h["animation"] = this.AnimationBool;
            }
            // Enabled defaults to true, so only false or null is written.
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }
            if (this.Halo.IsDirty(highcharts))
            {
                this.h.Add("halo", this.Halo.ToHashtable(highcharts));
            }
            if (this.LineWidth != this.LineWidth_DefaultValue)
            {
                this.h.Add("lineWidth", this.LineWidth);
            }
            if (this.LineWidthPlus != this.LineWidthPlus_DefaultValue)
            {
                this.h.Add("lineWidthPlus", this.LineWidthPlus);
            }
            if (this.Marker.IsDirty(highcharts))
            {
                this.h.Add("marker", this.Marker.ToHashtable(highcharts));
            }
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // A custom field does not replace a key produced by a typed property.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // This returns "" unless ToHashtable has already filled the table.
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
