using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The appearance of the point when hovered. These settings override the
    /// normal state. Multiple properties can be given within each state, and any
    /// property not given will fall back to the one defined on the normal state.
    /// Note that when rendering to SVG, the `hover` state is rendered using CSS,
    /// that is, the style properties dynamically set during interaction are not
    /// the same as those defined or drilled down to in the options. It is therefore
    /// recommended to set hover styles on SVG elements using CSS, preferably through
    /// a class name inherited from the series or chart.
    /// </summary>
    public class PlotOptionsPyramidStatesHover : BaseObject
    {
        /// <summary>
        /// Output table. Once filled, it is returned as is, so later changes to any option or
        /// sub-object are ignored.
        /// </summary>
        private Hashtable h = new Hashtable();

        public PlotOptionsPyramidStatesHover()
        {
            // Sub-objects are created here so they are never null for the IsDirty calls in
            // ToHashtable. The scalar defaults set the omit baseline.
            Animation = Animation_DefaultValue = new Animation() ;
            // A null default means any true or false assigned to AnimationBool differs and is
            // written.
            AnimationBool = AnimationBool_DefaultValue = null;
            Enabled = Enabled_DefaultValue = true ;
            Halo = Halo_DefaultValue = new PlotOptionsPyramidStatesHoverHalo() ;
            LineWidth = LineWidth_DefaultValue = null;
            // Default 1. Setting LineWidthPlus to 2 writes "lineWidthPlus": 2, and setting it back
            // to 1 writes nothing.
            LineWidthPlus = LineWidthPlus_DefaultValue = 1d ;
            Marker = Marker_DefaultValue = new PlotOptionsPyramidStatesHoverMarker() ;
            CustomFields = new Hashtable();
        }


        public Animation Animation { get; set; }
        private Animation Animation_DefaultValue { get; set; }
        public Nullable<bool> AnimationBool { get; set; }
        private Nullable<bool> AnimationBool_DefaultValue { get; set; }
        /// <summary>
        /// Enable separate styles for the hovered state when hovering over the series
        /// as a whole.
        /// </summary>
        public Nullable<bool> Enabled { get; set; }
        private Nullable<bool> Enabled_DefaultValue { get; set; }
        /// <summary>
        /// Options for the halo appearing around the hovered point in line-type series
        /// as well as outside the hovered slice in pie charts. By default the halo is
        /// filled by the current point or series color with an opacity of 0.25. The
        /// halo can be disabled by setting the `halo` option to `false`.
        /// </summary>
        public PlotOptionsPyramidStatesHoverHalo Halo { get; set; }
        private PlotOptionsPyramidStatesHoverHalo Halo_DefaultValue { get; set; }
        public Nullable<double> LineWidth { get; set; }
        private Nullable<double> LineWidth_DefaultValue { get; set; }
        public Nullable<double> LineWidthPlus { get; set; }
        private Nullable<double> LineWidthPlus_DefaultValue { get; set; }
        /// <summary>
        /// Specific options for point markers when in a hover state.
        /// </summary>
        public PlotOptionsPyramidStatesHoverMarker Marker { get; set; }
        private PlotOptionsPyramidStatesHoverMarker Marker_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Scalars are compared with their defaults, and sub-objects are included only when their
        /// own IsDirty reports content.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Animation and AnimationBool share the "animation" key. The object form is checked
            // first.
            if (Animation.IsDirty(highcharts))
            {
                h.Add("animation", Animation.ToHashtable(highcharts));
            }

            // The boolean form lets the animation be turned on or off outright instead of being
            // configured.
            if (AnimationBool != AnimationBool_DefaultValue)
            {
                h["animation"] = AnimationBool;
            }

            // Assigning null to Enabled differs from the true default and is written as a JSON
            // null.
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }

            if (Halo.IsDirty(highcharts))
            {
                h.Add("halo", Halo.ToHashtable(highcharts));
            }

            // LineWidth defaults to null, so any number set here is written.
            if (LineWidth != LineWidth_DefaultValue)
            {
                h.Add("lineWidth", LineWidth);
            }

            if (LineWidthPlus != LineWidthPlus_DefaultValue)
            {
                h.Add("lineWidthPlus", LineWidthPlus);
            }

            if (Marker.IsDirty(highcharts))
            {
                h.Add("marker", Marker.ToHashtable(highcharts));
            }

            // Custom keys are added after all typed options and skip any key already present.
            if ( CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// This serializes only what ToHashtable has stored. It returns an empty string before
        /// that.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// This is true if any option or sub-object differs or custom fields exist. It fills the
        /// table as a side effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
