/*
 * Describes how an arcdiagram series marker looks on hover and turns the changed options into a
 * Hashtable. The other options are compared with their constructor defaults. CustomFields add
 * unclaimed keys, and the result is cached in h, which IsDirty fills via ToHashtable and ToJSON
 * serializes as is.
 */
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class ArcdiagramSeriesMarkerStatesHover : BaseObject
    {
        private Hashtable h = new Hashtable();
    public ArcdiagramSeriesMarkerStatesHover()
        {
            // Animation and AnimationBool both use the "animation" key; a later form replaces an
            // earlier one.
            this.Animation = this.Animation_DefaultValue = new Animation();
            this.AnimationBool = this.AnimationBool_DefaultValue = null;
            // Enabled defaults to true, so only false or null is written.
            this.Enabled = this.Enabled_DefaultValue = true;
            this.FillColor = this.FillColor_DefaultValue = null;
            // LineColor defaults to "", so an empty string is omitted and any other colour, such
            // as "#ff0000", is written.
            this.LineColor = this.LineColor_DefaultValue = "";
            this.LineWidth = this.LineWidth_DefaultValue = null;
            // The two Plus options have non-null defaults, so LineWidthPlus 1 and RadiusPlus 2 are
            // omitted. RadiusPlus 4 writes "radiusPlus": 4, and null writes a null value.
            this.LineWidthPlus = this.LineWidthPlus_DefaultValue = 1;
            // LineWidth and Radius default to null, so any number, 0 included, is written.
            this.Radius = this.Radius_DefaultValue = null;
            this.RadiusPlus = this.RadiusPlus_DefaultValue = 2;
            this.CustomFields = new Hashtable();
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

        /// <summary>
    /// Every key-value pair is added to the resulting hash output.
    /// </summary>
        public Hashtable CustomFields { get; set; }
        


        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // Animation is checked first. If both are set, AnimationBool below replaces it.
            if (this.Animation.IsDirty(highcharts))
            {
                this.h.Add("animation", this.Animation.ToHashtable(highcharts));
            }
            // The indexer is used rather than Add, so an "animation" key set just above is
            // overwritten instead of raising a duplicate-key exception. For example, AnimationBool
            // = false writes "animation": false.
            if (this.AnimationBool != this.AnimationBool_DefaultValue)
            {
                this.h["animation"] = this.AnimationBool;
            }
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }
            // FillColor is an Object, so this is a reference test against null: any assigned value
            // is written.
            if (this.FillColor != this.FillColor_DefaultValue)
            {
                this.h.Add("fillColor", this.FillColor);
            }
            if (this.LineColor != this.LineColor_DefaultValue)
            {
                this.h.Add("lineColor", this.LineColor);
            }
            if (this.LineWidth != this.LineWidth_DefaultValue)
            {
                this.h.Add("lineWidth", this.LineWidth);
            }
            if (this.LineWidthPlus != this.LineWidthPlus_DefaultValue)
            {
                this.h.Add("lineWidthPlus", this.LineWidthPlus);
            }
            if (this.Radius != this.Radius_DefaultValue)
            {
                this.h.Add("radius", this.Radius);
            }
            if (this.RadiusPlus != this.RadiusPlus_DefaultValue)
            {
                this.h.Add("radiusPlus", this.RadiusPlus);
            }
            
            // Custom keys fill only free slots, so a custom "animation" cannot replace either
            // animation form.
            if (this.CustomFields.Count > 0) {
                foreach (var tmp in CustomFields.Keys) {
                    if (!h.ContainsKey(tmp))
                    {
                        h.Add(tmp,CustomFields[tmp]);
                    }
                }
            }
            
            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            return (this.h.Count > 0) ? Newtonsoft.Json.JsonConvert.SerializeObject(this.h) : "";
        }

        /// <summary>
        /// The marker states object calls this before nesting this table under "hover".
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

    }
}
