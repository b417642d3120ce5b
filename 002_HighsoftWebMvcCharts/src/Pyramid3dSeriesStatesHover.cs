using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for the hovered series. These settings override the normal
    /// state options when a series is moused over or touched.
    ///
    /// </summary>
    public class Pyramid3dSeriesStatesHover : BaseObject
    {
        /// <summary>
        /// Cache of exported settings. Once it is non-empty it is reused unchanged.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Animation has both an object form and a bool? form, and both map to the same "animation"
        /// key.
        /// </summary>
        public Pyramid3dSeriesStatesHover()
        {
            Animation = Animation_DefaultValue = new Animation();
            bool? bnAnimation;
            // The bool? default is null, so any true or false counts as a change.
            bnAnimation = null;
            // Only the default is assigned here. AnimationBool is then set from the same value.
            this.AnimationBool_DefaultValue = bnAnimation;
            AnimationBool = bnAnimation;
            bool? bEnabled = true;
            this.Enabled = this.Enabled_DefaultValue = bEnabled;
            Enabled = bEnabled;
            Halo = Halo_DefaultValue = new Pyramid3dSeriesStatesHoverHalo();
            // The LineWidth default is null. Any number, 0 included, is exported.
            double? doubleLineWidth;
            doubleLineWidth = null;
            this.LineWidth = this.LineWidth_DefaultValue = doubleLineWidth;
            LineWidth = doubleLineWidth;
            // LineWidthPlus defaults to 1. Per the property summary, a 2px line then shows 3px on
            // hover.
            double? doubleLineWidthPlus = 1;
            this.LineWidthPlus = this.LineWidthPlus_DefaultValue = doubleLineWidthPlus;
            LineWidthPlus = doubleLineWidthPlus;
            Marker = Marker_DefaultValue = new Pyramid3dSeriesStatesHoverMarker();
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Animation setting for hovering the graph in line-type series.
        /// </summary>
        public Animation Animation { get; set; }
        private Animation Animation_DefaultValue { get; set; }

        /// <summary>
        /// Animation setting for hovering the graph in line-type series.
        /// </summary>
        public bool? AnimationBool { get; set; }
        private bool? AnimationBool_DefaultValue { get; set; }

        /// <summary>
        /// Enable separate styles for the hovered series to visualize that the
        /// user hovers either the series itself or the legend.
        ///
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// Options for the halo appearing around the hovered point in line-
        /// type series as well as outside the hovered slice in pie charts. By
        /// default the halo is filled by the current point or series color
        /// with an opacity of 0.25\. The halo can be disabled by setting the
        /// `halo` option to `null`.
        ///
        /// </summary>
        public Pyramid3dSeriesStatesHoverHalo Halo { get; set; }
        private Pyramid3dSeriesStatesHoverHalo Halo_DefaultValue { get; set; }

        /// <summary>
        /// The width of the line for line-type series in normal state.
        /// </summary>
        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }

        /// <summary>
        /// The additional line width for the graph of a line-type series for
        /// the current series state. For example, a 1px increase results in a
        /// line that is 3px wide in hover state if the `lineWidth` is 2px in
        /// normal state.
        ///
        /// </summary>
        public double? LineWidthPlus { get; set; }
        private double? LineWidthPlus_DefaultValue { get; set; }

        public Pyramid3dSeriesStatesHoverMarker Marker { get; set; }
        private Pyramid3dSeriesStatesHoverMarker Marker_DefaultValue { get; set; }

        /// <summary>
        /// Allows user to set arbitrary Hashtable structures and export them
        /// to chart configuration. <br /><br />Returned result will be merged
        /// with other chart widget objects.<br /><br />To create proper,
        /// Javascript-like properties structure - due to custom fields with
        /// different set among many CWOs, use nested Hashtables:<code>
        /// SampleWidgetObject obj = new SampleWidgetObject();<br /> Hashtable
        /// structure = new Hashtable();<br /> Hashtable buttons= new
        /// Hashtable();<br /> Hashtable enabled = new Hashtable();<br />
        /// buttons.Add("enabled", enabled);<br /> structure.Add("buttons",
        /// buttons);<br /><br />obj.CustomFields = structure;</code>
        /// Produces:<code>structure : { navigation : { buttonOptions :
        /// {enabled : false}}}</code>
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Emits each option that differs from its default in a fixed order, then adds custom
        /// fields.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return this.h;
            }

            // The object form of animation is written first, when it is dirty.
            if (this.Animation.IsDirty(highcharts))
            {
                this.h.Add("animation", this.Animation.ToHashtable(highcharts));
            }

            bool? bnAnimation = this.AnimationBool;
            var bnAnimationDefault = this.AnimationBool_DefaultValue;
            // The bool form is written when it differs from null. It uses the same "animation" key
            // as the object form.
            if (!(bnAnimation == bnAnimationDefault))
            {
                this.h["animation"] = this.AnimationBool;
            }

            bool? bEnabled = this.Enabled;
            var bEnabledDefault = this.Enabled_DefaultValue;
            if (!(bEnabled == bEnabledDefault))
            {
                this.h.Add("enabled", this.Enabled);
            }

            if (this.Halo.IsDirty(highcharts))
            {
                this.h.Add("halo", this.Halo.ToHashtable(highcharts));
            }

            double? doubleLineWidth = this.LineWidth;
            var doubleLineWidthDefault = this.LineWidth_DefaultValue;
            // Lifted equality is used, so null matches only the null default and 0 counts as a
            // change.
            if (!(doubleLineWidth == doubleLineWidthDefault))
            {
                this.h.Add("lineWidth", this.LineWidth);
            }

            double? doubleLineWidthPlus = this.LineWidthPlus;
            var doubleLineWidthPlusDefault = this.LineWidthPlus_DefaultValue;
            // An exact match with 1 is omitted. Null is exported as a change.
            if (!(doubleLineWidthPlus == doubleLineWidthPlusDefault))
            {
                this.h.Add("lineWidthPlus", this.LineWidthPlus);
            }

            // The marker is exported only when the child reports content.
            if (this.Marker.IsDirty(highcharts))
            {
                this.h.Add("marker", this.Marker.ToHashtable(highcharts));
            }


            // Custom fields come last and never replace a typed key already present.
            if (this.CustomFields.Count > 0)
            {
                foreach (object cField in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(cField))
                    {
                        h.Add(cField, this.CustomFields[cField]);
                    }
                }
            }


            return h;
        }

        /// <summary>
        /// Serializes the existing cache without rebuilding it. Returns an empty string when the
        /// cache is empty.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            return h.Count <= 0 ? "" : JsonConvert.SerializeObject(h);
        }

        /// <summary>
        /// True when any hover setting would be exported. The call fills and freezes the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            var h = this.ToHashtable(highcharts);
            return h.Count > 0;
        }
    }
}
