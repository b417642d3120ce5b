/*
 * Builds the hover-state options table. Scalar options are written when they differ from their
 * constructor defaults, while Animation, Halo and Marker are child objects written only when their
 * own IsDirty reports entries. ToHashtable goes through the options in a fixed order, merges
 * CustomFields keys that are still free, and caches the result in h, which ToJSON later
 * serializes.
 */
using Newtonsoft.Json;
using System.Linq.Expressions;

namespace Highsoft.Web.Mvc.Charts
{
    public class WindbarbSeriesStatesHover : BaseObject 
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public WindbarbSeriesStatesHover()
        {
            Animation = Animation_DefaultValue = new Animation();
            // AnimationBool defaults to null, so setting it to either true or false counts as a
            // change and is written.
            AnimationBool = AnimationBool_DefaultValue = null;
            Enabled = Enabled_DefaultValue = true;
            Halo = Halo_DefaultValue = new WindbarbSeriesStatesHoverHalo();
            LineWidth = LineWidth_DefaultValue = null;
            LineWidthPlus = LineWidthPlus_DefaultValue = 1;
            Marker = Marker_DefaultValue = new WindbarbSeriesStatesHoverMarker();
            CustomFields = new System.Collections.Hashtable();
        }
        
        public Animation Animation { get; set; }
        private Animation Animation_DefaultValue { get; set; }        

        public bool? AnimationBool { get; set; }
        private bool? AnimationBool_DefaultValue { get; set; }        
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }        
        public WindbarbSeriesStatesHoverHalo Halo { get; set; }
        private WindbarbSeriesStatesHoverHalo Halo_DefaultValue { get; set; }        

        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }        

        public double? LineWidthPlus { get; set; }
        private double? LineWidthPlus_DefaultValue { get; set; }        

        public WindbarbSeriesStatesHoverMarker Marker { get; set; }
        private WindbarbSeriesStatesHoverMarker Marker_DefaultValue { get; set; }        
        public System.Collections.Hashtable CustomFields { get; set; }
    
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Animation and AnimationBool both write "animation"; if both are set, AnimationBool
            // replaces Animation.
            if (Animation.IsDirty(highcharts))
            {
                h.Add("animation", Animation.ToHashtable(highcharts));
            }
    
            if (AnimationBool != AnimationBool_DefaultValue)
            {
                // The indexer is used instead of Add because Add would throw when Animation has
                // already written the "animation" key. This step must stay after the Animation
                // step for the replacement to happen.
                h["animation"] = AnimationBool;
            }
    
            // Enabled defaults to true, so only false or null is written.
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
    
            if (Halo.IsDirty(highcharts))
            {
                h.Add("halo", Halo.ToHashtable(highcharts));
            }
    
            // LineWidth defaults to null, so any number, including 0, is written.
            if (LineWidth != LineWidth_DefaultValue)
            {
                h.Add("lineWidth", LineWidth);
            }
    
            // LineWidthPlus defaults to 1. Setting 2 writes "lineWidthPlus": 2, and setting null
            // also differs and writes a null value.
            if (LineWidthPlus != LineWidthPlus_DefaultValue)
            {
                h.Add("lineWidthPlus", LineWidthPlus);
            }
    
            // Marker must not be null, as IsDirty is called on it directly; the same holds for
            // Animation and Halo.
            if (Marker.IsDirty(highcharts))
            {
                h.Add("marker", Marker.ToHashtable(highcharts));
            }

    
            if (CustomFields.Count > 0)
            {
                foreach (var x in CustomFields.Keys)
                {
                    // Custom "animation", "halo" or "marker" keys are dropped when those options
                    // were written above.
                    if (!h.ContainsKey(x))
                    {
                        h.Add(x, CustomFields[x]);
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
