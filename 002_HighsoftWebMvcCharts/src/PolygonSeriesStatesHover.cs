namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    using Highsoft.Web.Mvc.Charts.Rendering;

    /// <summary>
    /// Options for the hovered series. These settings override the
    /// normal state options.
    /// </summary>
    public class PolygonSeriesStatesHover : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PolygonSeriesStatesHover()
        {
            // Animation and AnimationBool are two forms of the same "animation" option. Their
            // defaults are chosen so neither is emitted unless set.
            Animation = Animation_DefaultValue = new Animation();
            // One temporary is reused for several defaults. Each property is assigned right after
            // its default, so the pair always match at construction.
            bool? BoolQuestionVar;
            BoolQuestionVar = null;
            AnimationBool_DefaultValue = BoolQuestionVar;
            AnimationBool = BoolQuestionVar;
            BoolQuestionVar = true;
            Enabled_DefaultValue = BoolQuestionVar;
            Enabled = BoolQuestionVar;
            Halo = Halo_DefaultValue = new PolygonSeriesStatesHoverHalo();
            double? DoubleQuestionVar;
            DoubleQuestionVar = null;
            LineWidth_DefaultValue = DoubleQuestionVar;
            LineWidth = DoubleQuestionVar;
            DoubleQuestionVar = 1;
            LineWidthPlus_DefaultValue = DoubleQuestionVar;
            LineWidthPlus = DoubleQuestionVar;
            Marker = Marker_DefaultValue = new PolygonSeriesStatesHoverMarker();
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Animation setting for hovering the graph in line-type series.
        /// </summary>
        public Animation Animation { get; set; }

        private Animation Animation_DefaultValue { get; set; }

        /// <summary>
        /// Animation setting for hovering the graph in line-type series, as a plain on/off switch.
        /// </summary>
        public bool? AnimationBool { get; set; }

        private bool? AnimationBool_DefaultValue { get; set; }

        /// <summary>
        /// Enable separate styles for the hovered series to visualize
        /// that the user hovers either the series itself or the legend. \n
        /// .
        /// </summary>
        public bool? Enabled { get; set; }

        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// Options for the halo appearing around the hovered point
        /// in line-type series as well as outside the hovered slice in pie charts. By default
        /// the halo is filled by the current point or series color with an opacity of 0.25. The
        /// halo can be disabled by setting the `halo` option to `null`.
        /// </summary>
        public PolygonSeriesStatesHoverHalo Halo { get; set; }

        private PolygonSeriesStatesHoverHalo Halo_DefaultValue { get; set; }

        /// <summary>
        /// A specific line width for the hovered series. When null,
        /// the series' lineWidth is multiplied by 1.5 (since v6.0).
        /// </summary>
        public double? LineWidth { get; set; }

        private double? LineWidth_DefaultValue { get; set; }

        /// <summary>
        /// The additional line width for the hovered
        /// series. Note that Highcharts v6.0 have changed the default value from 1 to `null`.
        /// v6.0 instead multiplies **lineWidth** by 1.5 for the hover state which gives a more
        /// proportional look for thicker lines.
        /// </summary>
        public double? LineWidthPlus { get; set; }

        private double? LineWidthPlus_DefaultValue { get; set; }

        /// <summary>
        /// Options for the point markers of line-like series. Properties
        /// like `fillColor`, `lineColor` and `lineWidth` define the visual appearance of the markers.
        /// Other series types, like column series, don't have markers, but have visual options on
        /// the series level instead.
        /// </summary>
        public PolygonSeriesStatesHoverMarker Marker { get; set; }

        private PolygonSeriesStatesHoverMarker Marker_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Both this branch and the next one write the key "animation"; if both Animation and
            // AnimationBool differ from their defaults, AnimationBool replaces Animation.
            if (Animation.IsDirty(highcharts))
            {
                h.Add("animation", Animation.ToHashtable(highcharts));
            }

            // The default is null, so false emits "animation": false and true emits "animation":
            // true.
            if (AnimationBool != AnimationBool_DefaultValue)
            {
                h["animation"] = AnimationBool;
            }

            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }

            // Halo must be non-null here. Its own IsDirty decides whether a "halo" entry appears
            // at all.
            if (Halo.IsDirty(highcharts))
            {
                h.Add("halo", Halo.ToHashtable(highcharts));
            }

            // Since the default is null, any number, including 0, is sent as "lineWidth".
            if (LineWidth != LineWidth_DefaultValue)
            {
                h.Add("lineWidth", LineWidth);
            }

            // The default is 1. Setting 1 emits nothing, while setting null emits "lineWidthPlus":
            // null.
            if (LineWidthPlus != LineWidthPlus_DefaultValue)
            {
                h.Add("lineWidthPlus", LineWidthPlus);
            }

            if (Marker.IsDirty(highcharts))
            {
                h.Add("marker", Marker.ToHashtable(highcharts));
            }
            // With CustomFields.

            if (CustomFields.Count > 0)
            {
                // Typed keys win. A custom "animation" or "marker" key is dropped whenever the
                // matching property was emitted.
                foreach (object k in CustomFields.Keys)
                {
                    if (!h.ContainsKey(k))
                    {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
