using System;
using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts;

namespace Highsoft.Web.Mvc.Charts
{
    /// <para>
    /// Options for the corresponding state of the series when the state is 
    /// selected.
    /// </para>
    public class PlotOptionsAreasplineStatesSelect : BaseObject
    {
        /// <summary>
        /// Cached output of ToHashtable; its first non-empty result is kept for the life of the
        /// object.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// Defaults mirror the values treated as unchanged. For example, LineWidthPlus at 1 is
        /// omitted, and LineWidthPlus at 2 is written as "lineWidthPlus": 2.
        /// </summary>
        public PlotOptionsAreasplineStatesSelect()
        {
            Animation = Animation_DefaultValue = new Animation();
            AnimationBool = AnimationBool_DefaultValue = null;
            Enabled = Enabled_DefaultValue = true;
            // Halo and Marker start as their own default instances, so whether they are written
            // depends only on their IsDirty results, not on reference equality.
            Halo = Halo_DefaultValue = new PlotOptionsAreasplineStatesSelectHalo();
            LineWidth = LineWidth_DefaultValue = null;
            LineWidthPlus = LineWidthPlus_DefaultValue = 1;
            Marker = Marker_DefaultValue = new PlotOptionsAreasplineStatesSelectMarker();
            CustomFields = new Hashtable();
        }

        ///  <summary>
        /// Animation presets for swithing state.
        /// </summary>
        /// <value>Animation<value>
        public Animation Animation
        {
            get;
            set;
        }
        private Animation Animation_DefaultValue
        {
            get;
            set;
        }
        /// <value>True|False</value>
        public Nullable<Boolean> AnimationBool
        {
            get;
            set;
        }
        private Nullable<Boolean> AnimationBool_DefaultValue
        {
            get;
            set;
        }

        ///  <summary>
        /// Enable or disable visual changes to the rendered series when this 
        /// state is active.
        /// </summary>
        /// <value>Boolean</value>
        public Boolean? Enabled
        {
            get;
            set;
        }
        private Boolean? Enabled_DefaultValue
        {
            get;
            set;
        }

        ///  <summary>
        /// The appearance of the point marker when selected. In order to 
        /// allow a point to be selected, set the <code>series.allowPointSelect</code> 
        /// option to true.
        /// </summary>
        /// <value>PlotOptionsAreasplineStatesSelectHalo<value>

        public PlotOptionsAreasplineStatesSelectHalo Halo
        {
            get;
            set;
        }
        private PlotOptionsAreasplineStatesSelectHalo Halo_DefaultValue
        {
            get;
            set;
        }

        ///  <summary>
        /// A specific line width for the graph in selected state.
        /// </summary>
        /// <value>Double</value>
        public Double? LineWidth
        {
            get;
            set;
        }
        private Double? LineWidth_DefaultValue
        {
            get;
            set;
        }

        ///  <summary>
        /// Additional line width for the graph of a hovered series.
        /// </summary>
        /// <value>Double</value>
        public Double? LineWidthPlus
        {
            get;
            set;
        }
        private Double? LineWidthPlus_DefaultValue
        {
            get;
            set;
        }

        ///  <summary>
        /// The appearance for markers in selected state.
        /// </summary>
        /// <value>PlotOptionsAreasplineStatesSelectMarker<value>

        public PlotOptionsAreasplineStatesSelectMarker Marker
        {
            get;
            set;
        }
        private PlotOptionsAreasplineStatesSelectMarker Marker_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// For adding in custom properties that are not part of the API.
        /// </summary>
        /// <value>Key/value pairs for custom properties</value>
        public Hashtable CustomFields
        {
            get;
            set;
        }
        /// <summary>
        /// Nested Halo and Marker tables are added only when they have entries of their own, so an
        /// untouched select state stays empty.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }
            if (Animation.IsDirty(highcharts)) {
                h.Add("animation", Animation.ToHashtable(highcharts));
            }
            if (AnimationBool != AnimationBool_DefaultValue) {
                h["animation"] = AnimationBool;
            }
            if (Enabled != Enabled_DefaultValue) {
                h.Add("enabled", Enabled);
            }
            // Calling IsDirty fills and caches the Halo table, and ToHashtable then returns that
            // same table.
            if (Halo.IsDirty(highcharts)) {
                h.Add("halo", Halo.ToHashtable(highcharts));
            }
            // LineWidth defaults to null, so any number, including 0, is written.
            if (LineWidth != LineWidth_DefaultValue) {
                h.Add("lineWidth", LineWidth);
            }
            if (LineWidthPlus != LineWidthPlus_DefaultValue) {
                h.Add("lineWidthPlus", LineWidthPlus);
            }
            if (Marker.IsDirty(highcharts)) {
                h.Add("marker", Marker.ToHashtable(highcharts));
            }

        
            // For the rest of the custom properties we just put them directly
            // into the resulting hashtable.
            if (CustomFields.Count > 0)
            {
                // Custom keys are added after the typed keys and never overwrite them.
                foreach(object k in CustomFields.Keys) {
                    if (!h.ContainsKey(k)) {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Returns an empty string unless ToHashtable has already produced entries.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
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
