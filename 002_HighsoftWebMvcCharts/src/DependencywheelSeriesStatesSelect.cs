using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Selected-state options for a dependency-wheel series. Only values that differ from the
    /// constructor defaults, plus custom fields, reach the output table.
    /// </summary>
    public class DependencywheelSeriesStatesSelect : BaseObject
    {
        /// <summary>
        /// This table is built once and reused. Once it holds any entry, ToHashtable returns it
        /// unchanged, so later property changes are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        ///<summary>
        ///Animation setting for applied selection. Use `true` to apply
        ///the default animation, `false` to disable or an animation
        ///configuration object as defined in
        ///[series.animation](#plotOptions.series.animation).
        ///
        ///Note that sketch animation is not supported in select state,
        ///hence will be disabled.
        ///</summary>
        public Animation Animation { get; set; }
        private Animation Animation_DefaultValue { get; set; }
        
        ///<summary>
        ///Set to false to disable animation for state
        ///in case it fires.
        ///</summary>
        public Boolean? AnimationBool { get; set; }
        private Boolean? AnimationBool_DefaultValue { get; set; }
        
        ///<summary>
        ///Whether to have the individual point enabled.
        ///</summary>
        public Boolean? Enabled { get; set; }
        private Boolean? Enabled_DefaultValue { get; set; }
        
        ///<summary>
        ///Options for the point halo when hovering over a point.
        ///</summary>
        public DependencywheelSeriesStatesSelectHalo Halo { get; set; }
        private DependencywheelSeriesStatesSelectHalo Halo_DefaultValue { get; set; }
        
        ///<summary>
        ///The applied line width.
        ///</summary>
        public Double? LineWidth { get; set; }
        private Double? LineWidth_DefaultValue { get; set; }
        
        ///<summary>
        ///The additional line width for the graph of a hovered point.
        ///</summary>
        public Double? LineWidthPlus { get; set; }
        private Double? LineWidthPlus_DefaultValue { get; set; }
        
        ///<summary>
        ///Options for each single point.
        ///</summary>
        public DependencywheelSeriesStatesSelectMarker Marker { get; set; }
        private DependencywheelSeriesStatesSelectMarker Marker_DefaultValue { get; set; }
        
        /// <summary>
        /// Custom keys are written as given. The collection must not be null, because ToHashtable
        /// reads its Count.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        

        public DependencywheelSeriesStatesSelect()
        {
            // The nested objects start as fresh instances and must stay non-null, because
            // ToHashtable calls IsDirty on them directly.
            Animation = Animation_DefaultValue = new Animation();
			AnimationBool = AnimationBool_DefaultValue = null;
			Enabled = Enabled_DefaultValue = true;
			Halo = Halo_DefaultValue = new DependencywheelSeriesStatesSelectHalo();
			LineWidth = LineWidth_DefaultValue = null;
			LineWidthPlus = LineWidthPlus_DefaultValue = 1;
			Marker = Marker_DefaultValue = new DependencywheelSeriesStatesSelectMarker();
			CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // Animation and AnimationBool both write the key "animation". If both differ from
            // their defaults, AnimationBool replaces Animation.
            if (Animation.IsDirty(highcharts))
            {
                h.Add("animation", Animation.ToHashtable(highcharts));
            }
			if (AnimationBool != AnimationBool_DefaultValue)
			{
				h["animation"] = AnimationBool;
			}
			// The default is true, so false is written, and null is written as a JSON null.
			if (Enabled != Enabled_DefaultValue)
			{
				h.Add("enabled", Enabled);
			}
			// IsDirty already builds and caches the halo table, so the ToHashtable call below
			// returns that same table.
			if (Halo.IsDirty(highcharts))
			{
				h.Add("halo", Halo.ToHashtable(highcharts));
			}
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

            // Typed properties take precedence, and a custom key already present is skipped. Keys
            // compare case-sensitively, so "Enabled" is added alongside "enabled".
            if (CustomFields.Count > 0)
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
        /// This only serializes a table left by an earlier ToHashtable or IsDirty call. Before such
        /// a call it returns an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            
            return "";
        }

        /// <summary>
        /// Calling this builds and caches the table as a side effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
