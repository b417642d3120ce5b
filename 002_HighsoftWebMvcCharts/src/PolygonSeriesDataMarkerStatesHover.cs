/*
 * Builds the hover-state marker options as a Hashtable of the values that differ from their
 * defaults, followed by custom keys. The "animation" key has two sources. The nested Animation
 * object supplies it when that object is dirty. AnimationBool supplies it when it differs from
 * null, and it is written last through the indexer, so it replaces the nested table. The result is
 * cached in h, and ToJSON serializes only what ToHashtable or IsDirty has already built.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    using Highsoft.Web.Mvc;
    
    public class PolygonSeriesDataMarkerStatesHover : BaseObject
    {
        private Hashtable h = new Hashtable();
        
        public PolygonSeriesDataMarkerStatesHover()
        {
            // Animation is tested through IsDirty, so it must not be null when ToHashtable runs.
            Animation = Animation_DefaultValue = new Animation();
            AnimationBool_DefaultValue = null;
            AnimationBool = null;
            // Enabled defaults to true, so only false or null is emitted.
            Enabled_DefaultValue = true;
            Enabled = true;
            FillColor = FillColor_DefaultValue = null;
            LineColor = LineColor_DefaultValue = "";
            LineWidth_DefaultValue = null;
            LineWidth = null;
            // LineWidthPlus and RadiusPlus default to 1 and 2. Setting RadiusPlus to 2 again emits
            // nothing, while 3 emits "radiusPlus": 3.
            LineWidthPlus_DefaultValue = 1;
            LineWidthPlus = 1;
            Radius_DefaultValue = null;
            Radius = null;
            RadiusPlus_DefaultValue = 2;
            RadiusPlus = 2;
            
            CustomFields = new System.Collections.Hashtable();
        }
        
        public Animation Animation { get; set; }
        private Animation Animation_DefaultValue { get; set; }
        public bool? AnimationBool { get; set; }
        private bool? AnimationBool_DefaultValue { get; set; }
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        public object FillColor { get; set; }
        private object FillColor_DefaultValue { get; set; }
        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }
        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }
        public double? LineWidthPlus { get; set; }
        private double? LineWidthPlus_DefaultValue { get; set; }
        public double? Radius { get; set; }
        private double? Radius_DefaultValue { get; set; }
        public double? RadiusPlus { get; set; }
        private double? RadiusPlus_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            if (Animation.IsDirty(highcharts))
            {
                h.Add("animation", Animation.ToHashtable(highcharts));
            }
            // Uses the indexer rather than Add because "animation" may already hold the nested
            // Animation table. For example, AnimationBool = false together with a dirty Animation
            // gives "animation": false.
            if (AnimationBool != AnimationBool_DefaultValue)
            {
                h["animation"] = AnimationBool;
            }
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
            if (FillColor != FillColor_DefaultValue)
            {
                h.Add("fillColor", FillColor);
            }
            if (LineColor != LineColor_DefaultValue)
            {
                h.Add("lineColor", LineColor);
            }
            if (LineWidth != LineWidth_DefaultValue)
            {
                h.Add("lineWidth", LineWidth);
            }
            if (LineWidthPlus != LineWidthPlus_DefaultValue)
            {
                h.Add("lineWidthPlus", LineWidthPlus);
            }
            if (Radius != Radius_DefaultValue)
            {
                h.Add("radius", Radius);
            }
            if (RadiusPlus != RadiusPlus_DefaultValue)
            {
                h.Add("radiusPlus", RadiusPlus);
            }
            // Custom keys never overwrite built keys, so a custom "animation" entry is used only
            // when neither Animation nor AnimationBool produced one.
            if (CustomFields.Count > 0)
            {
                foreach (object customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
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
            // Building here primes the cache, which the parent's following ToHashtable call then
            // returns.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
