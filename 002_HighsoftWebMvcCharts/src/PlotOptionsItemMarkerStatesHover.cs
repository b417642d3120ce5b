/*
 * Builds the marker's hover-state table from nine settings. The nested Animation object is written
 * when it reports changes, and each scalar is written when it differs from its constructor
 * default. Custom fields then fill any keys left free. The first non-empty table is cached in h,
 * so IsDirty, a later ToHashtable and ToJSON all see that same snapshot.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsItemMarkerStatesHover : BaseObject
    {
        //
        // Internal helpers
        //

        private Hashtable h = new Hashtable();

        //
        // Constructors
        //

        public PlotOptionsItemMarkerStatesHover()
        {
            // The Animation object and AnimationBool both write the "animation" key; AnimationBool,
            // written later, replaces the object.
            Animation = Animation_DefaultValue = new Animation();
            AnimationBool = AnimationBool_DefaultValue = null;
            // Enabled defaults to true, so only false or null is written; setting true again
            // produces nothing.
            Enabled = Enabled_DefaultValue = true;
            FillColor = FillColor_DefaultValue = null;
            // LineColor defaults to an empty string, so any non-empty color, and also null, is
            // written.
            LineColor = LineColor_DefaultValue = "";
            LineWidth = LineWidth_DefaultValue = null;
            // LineWidthPlus and RadiusPlus default to 1 and 2. For example, RadiusPlus = 3 writes
            // radiusPlus 3, while RadiusPlus = 2 writes nothing.
            LineWidthPlus = LineWidthPlus_DefaultValue = 1;
            Radius = Radius_DefaultValue = null;
            RadiusPlus = RadiusPlus_DefaultValue = 2;
            CustomFields = new Hashtable();
        }

        public Animation Animation { get; set; }
        private Animation Animation_DefaultValue { get; set; }

        public Boolean? AnimationBool { get; set; }
        private Boolean? AnimationBool_DefaultValue { get; set; }

        public Boolean? Enabled { get; set; }
        private Boolean? Enabled_DefaultValue { get; set; }

        public Object FillColor { get; set; }
        private Object FillColor_DefaultValue { get; set; }

        public String LineColor { get; set; }
        private String LineColor_DefaultValue { get; set; }

        public Double? LineWidth { get; set; }
        private Double? LineWidth_DefaultValue { get; set; }

        public Double? LineWidthPlus { get; set; }
        private Double? LineWidthPlus_DefaultValue { get; set; }

        public Double? Radius { get; set; }
        private Double? Radius_DefaultValue { get; set; }

        public Double? RadiusPlus { get; set; }
        private Double? RadiusPlus_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }

            // animation
            if (this.Animation.IsDirty(highcharts)) {
                // Add is used here because the table is still empty at this point. The flag branch
                // below uses the indexer so it can replace this entry without a duplicate-key
                // error.
                this.h.Add("animation", this.Animation.ToHashtable(highcharts));
            }

            // animation
            if (this.AnimationBool != this.AnimationBool_DefaultValue) {
                // The flag form of "animation". It replaces the object form if both are set.
                this.h["animation"] = this.AnimationBool;
            }

            // enabled
            if (this.Enabled != this.Enabled_DefaultValue) {
                this.h.Add("enabled", this.Enabled);
            }

            // fillColor
            if (this.FillColor != this.FillColor_DefaultValue) {
                // FillColor is typed Object, so != compares references and any non-null value,
                // string or other, is written.
                this.h.Add("fillColor", this.FillColor);
            }

            // lineColor
            if (this.LineColor != this.LineColor_DefaultValue) {
                this.h.Add("lineColor", this.LineColor);
            }

            // lineWidth
            if (this.LineWidth != this.LineWidth_DefaultValue) {
                this.h.Add("lineWidth", this.LineWidth);
            }

            // lineWidthPlus
            if (this.LineWidthPlus != this.LineWidthPlus_DefaultValue) {
                this.h.Add("lineWidthPlus", this.LineWidthPlus);
            }

            // radius
            if (this.Radius != this.Radius_DefaultValue) {
                this.h.Add("radius", this.Radius);
            }

            // radiusPlus
            if (this.RadiusPlus != this.RadiusPlus_DefaultValue) {
                this.h.Add("radiusPlus", this.RadiusPlus);
            }

            // Custom Fields
            if (this.CustomFields.Count > 0) {
                // Custom keys never overwrite typed ones: CustomFields["radius"] is dropped when
                // Radius was set, but kept while Radius is still null. CustomFields must not be
                // null.
                foreach (Object key in this.CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // ToJSON only reads the cache, so call ToHashtable or IsDirty first; on an untouched
            // object it returns "".
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }
}
