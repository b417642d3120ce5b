using System;
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for the hovered series
    /// </summary>
    public class AreasplineSeriesStatesHover : BaseObject
    {
        private Hashtable h = new Hashtable();
        public AreasplineSeriesStatesHover()
        {
            // Animation and AnimationBool both map to the "animation" key.
            this.Animation = Animation_DefaultValue = new Animation();
            {
                // A null default means any true or false value counts as changed.
                Boolean? AnimationBoolValue = null;
                AnimationBool_DefaultValue = AnimationBoolValue;
                AnimationBool = AnimationBoolValue;
                {
                    Boolean? EnabledValue = true;
                    Enabled_DefaultValue = EnabledValue;
                    Enabled = EnabledValue;
                    Halo = Halo_DefaultValue = new AreasplineSeriesStatesHoverHalo();
                    {
                        Double? LineWidthValue = null;
                        LineWidth_DefaultValue = LineWidthValue;
                        LineWidth = LineWidthValue;
                        {
                            // Setting LineWidthPlus to 1 emits nothing, while 2 emits
                            // lineWidthPlus: 2.
                            Double? LineWidthPlusValue = 1;
                            LineWidthPlus_DefaultValue = LineWidthPlusValue;
                            LineWidthPlus = LineWidthPlusValue;
                            Marker = Marker_DefaultValue = new AreasplineSeriesStatesHoverMarker();
					        CustomFields = new Hashtable();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Animation setting for hovering the graph in line-type series.
        /// </summary>
        public Animation Animation { get; set; }
        private Animation Animation_DefaultValue { get; set; }
        /// <summary>
        /// Animation setting for hovering the graph in line-type series.
        /// </summary>
        public Boolean? AnimationBool { get; set; }
        private Boolean? AnimationBool_DefaultValue { get; set; }
        /// <summary>
        /// Enable separate styles for the hovered series to visualize that the user hovers either the series itself or the legend.
        /// </summary>
        public Boolean? Enabled { get; set; }
        private Boolean? Enabled_DefaultValue { get; set; }
        /// <summary>
        /// Options for the halo appearing around the hovered point in line-type series as well as outside the hovered slice in pie charts. By default the halo is filled by the current point or series color with an opacity of 0.25\. The halo can be disabled by setting the `halo` option to `null`.
        /// </summary>
        public AreasplineSeriesStatesHoverHalo Halo { get; set; }
        private AreasplineSeriesStatesHoverHalo Halo_DefaultValue { get; set; }
        /// <summary>
        /// A specific line width for the hovered series. When set to `null` the width is calculated from the `lineWidth` and `lineWidthPlus` options.
        /// </summary>
        public Double? LineWidth { get; set; }
        private Double? LineWidth_DefaultValue { get; set; }
        /// <summary>
        /// The additional line width for the graph of a hovered series.
        /// </summary>
        public Double? LineWidthPlus { get; set; }
        private Double? LineWidthPlus_DefaultValue { get; set; }
        /// <summary>
        /// Options for the point markers of line-like series. Properties like `fillColor`, `lineColor` and `lineWidth` define the visual appearance of the markers. Other series types, like column series, don't have markers, but have visual options on the series level instead.
        /// </summary>
        public AreasplineSeriesStatesHoverMarker Marker { get; set; }
        private AreasplineSeriesStatesHoverMarker Marker_DefaultValue { get; set; }
		/// <summary>
        /// An entity to overwrite properties of the hashtable
        /// </summary>
		public Hashtable CustomFields { get; set; }


		/// <summary>
		/// Options equal to their defaults are left out. Nested objects are included only when they
		/// report entries.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Animation and AnimationBool both use the key "animation"; if both differ from their
            // defaults, AnimationBool replaces Animation.
            if(this.Animation.IsDirty(highcharts))
            {
                h.Add("animation", this.Animation.ToHashtable(highcharts));
            }
            if (AnimationBool != AnimationBool_DefaultValue)
            {
                h["animation"] = AnimationBool;
            }
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
            if(Halo.IsDirty(highcharts))
            {
                h.Add("halo", Halo.ToHashtable(highcharts));
            }
            // LineWidth defaults to null, so any number, including 0, is emitted.
            if (LineWidth != LineWidth_DefaultValue)
            {
                h.Add("lineWidth", LineWidth);
            }
            if (LineWidthPlus != LineWidthPlus_DefaultValue)
            {
                h.Add("lineWidthPlus", LineWidthPlus);
            }
            if(Marker.IsDirty(highcharts))
            {
                h.Add("marker", Marker.ToHashtable(highcharts));
            }
            // Custom fields are added last and never replace a key written above.
            if(CustomFields.Count > 0)
            {
                foreach(var item in CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                        h.Add(item, CustomFields[item]);
                }
            }



            return h;
        }
        
		/// <summary>
		/// Serializes only the cache filled by ToHashtable, and returns an empty string otherwise.
		/// </summary>
		internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        
		/// <summary>
		/// Also builds and caches the table that the parent nests.
		/// </summary>
		internal override Boolean IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
