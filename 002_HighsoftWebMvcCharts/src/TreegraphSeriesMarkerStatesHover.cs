using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for the hovered point markers of line-like series.
    /// </summary>
    public class TreegraphSeriesMarkerStatesHover : BaseObject
    {
        /// <summary>
        /// Cache of the emitted options. Once it holds any entry it is returned as is, so later
        /// property changes are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Animation options for the marker while hovering. Only used when marker
        /// states are enabled.
        /// <para>Defaults to: </para>
        /// <ul>
        /// <li>duration: 50</li>
        /// </ul>
        /// </summary>
        public Animation Animation { get; set; }
        private Animation Animation_DefaultValue { get; set; }
         /// <summary>
        /// Animation when hovering over the marker.
        /// </summary>
        public bool? AnimationBool { get; set; }
        private bool? AnimationBool_DefaultValue { get; set; }
         /// <summary>
        /// Enable the hover state marker.
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
         /// <summary>
        /// Fill color for the hovered point marker. If `undefined`, the series'
        /// or point's fillColor for normal state is used.
        /// </summary>
        public object FillColor { get; set; }
        private object FillColor_DefaultValue { get; set; }
         /// <summary>
        /// Line color for the marker in hover state. If `undefined`, the series'
        /// or point's color for normal state is used.
        /// </summary>
        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }
         /// <summary>
        /// Line width for the markers in hover state.
        /// </summary>
        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }
         /// <summary>
        /// The additional line width for a hovered point.
        /// </summary>
        public double? LineWidthPlus { get; set; }
        private double? LineWidthPlus_DefaultValue { get; set; }
         /// <summary>
        /// The radius of the point marker. In hover state, it defaults to the
        /// normal state's radius + 2.
        /// </summary>
        public double? Radius { get; set; }
        private double? Radius_DefaultValue { get; set; }
         /// <summary>
        /// The number of pixels to increase the radius of the hovered point.
        /// </summary>
        public double? RadiusPlus { get; set; }
        private double? RadiusPlus_DefaultValue { get; set; }
         /// <summary>
        /// Adds the ability to include any field in the
        /// TreegraphSeriesMarkerStatesHover config, even if it is not a predefined
        /// part of the standard Highcharts API. This can be used to define module
        /// or third party plugin properties.
        /// </summary>
        public Hashtable CustomFields { get; set; }

		public TreegraphSeriesMarkerStatesHover()
		{
            // Animation and AnimationBool are two forms of the same "animation" option, and both
            // write the same key.
            this.Animation = Animation_DefaultValue = new Animation();
            this.AnimationBool = AnimationBool_DefaultValue = null;
            // Enabled is compared as bool?, so setting it to false or to null emits it.
            this.Enabled = Enabled_DefaultValue = true;
            this.FillColor = FillColor_DefaultValue = null;
            this.LineColor = LineColor_DefaultValue = "";
            this.LineWidth = LineWidth_DefaultValue = null;
            // LineWidthPlus and RadiusPlus are compared by value. For example, RadiusPlus = 4
            // emits {"radiusPlus":4}, while 2 emits nothing.
            this.LineWidthPlus = LineWidthPlus_DefaultValue = 1;
            this.Radius = Radius_DefaultValue = null;
            this.RadiusPlus = RadiusPlus_DefaultValue = 2;
            this.CustomFields = new Hashtable();
		}

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
                return h;
            // If Animation reports dirty and AnimationBool also differs from null, AnimationBool
            // replaces Animation under the "animation" key.
            if (Animation.IsDirty(highcharts))
                h.Add("animation", Animation.ToHashtable(highcharts));
            if (AnimationBool != AnimationBool_DefaultValue)
                h["animation"] = this.AnimationBool;
            if (this.Enabled != this.Enabled_DefaultValue)
                h.Add("enabled", this.Enabled);
            if (FillColor != FillColor_DefaultValue)
                h.Add("fillColor", this.FillColor);
            if (LineColor != LineColor_DefaultValue)
                h.Add("lineColor", this.LineColor);
            if (LineWidth != LineWidth_DefaultValue)
                h.Add("lineWidth", this.LineWidth);
            if (LineWidthPlus != LineWidthPlus_DefaultValue)
                h.Add("lineWidthPlus", this.LineWidthPlus);
            if (Radius != Radius_DefaultValue)
                h.Add("radius", this.Radius);
            if (RadiusPlus != RadiusPlus_DefaultValue)
                h.Add("radiusPlus", this.RadiusPlus);
            // Typed properties win over custom fields with the same key. CustomFields must not be
            // null, or this throws.
            if (CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns JSON only after ToHashtable or IsDirty has filled the cache; otherwise it
            // returns an empty string.
            if (h.Count > 0)
                return JsonConvert.SerializeObject(ToHashtable(highcharts));
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Building the table fills the cache as a side effect, so a later ToHashtable returns
            // this same instance.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
