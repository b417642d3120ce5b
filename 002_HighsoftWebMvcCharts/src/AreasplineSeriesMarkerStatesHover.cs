/*
 * Builds a Hashtable of the hover-state marker settings of an areaspline series, holding only
 * values that differ from the defaults set in the constructor. Each public property has a private
 * _DefaultValue twin, and ToHashtable adds a key only where the two differ, then adds CustomFields
 * entries whose keys are still free. The table is cached in h, so IsDirty and ToJSON both rely on
 * the first ToHashtable run.
 */
using Newtonsoft.Json;
using System;
using Newtonsoft.Json.Converters;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    #nullable enable

    public class AreasplineSeriesMarkerStatesHover : BaseObject  {
        /// <summary>
        /// Cache of the emitted options; once it holds any entry it is returned as is, and later
        /// property changes are not read.
        /// </summary>
        private Hashtable h = new Hashtable();

        
        public Animation Animation { get; set; }
        
        private Animation Animation_DefaultValue { get; set; }
        public Nullable<bool> AnimationBool { get; set; }
        
        private Nullable<bool> AnimationBool_DefaultValue { get; set; }
        public Nullable<bool> Enabled { get; set; }
        
        private Nullable<bool> Enabled_DefaultValue { get; set; }
        public object FillColor { get; set; }
        
        private object FillColor_DefaultValue { get; set; }
        public string LineColor { get; set; }
        
        private string LineColor_DefaultValue { get; set; }
        public Nullable<double> LineWidth { get; set; }
        
        private Nullable<double> LineWidth_DefaultValue { get; set; }
        public Nullable<double> LineWidthPlus { get; set; }
        
        private Nullable<double> LineWidthPlus_DefaultValue { get; set; }
        public Nullable<double> Radius { get; set; }
        
        private Nullable<double> Radius_DefaultValue { get; set; }
        public Nullable<double> RadiusPlus { get; set; }
        
        private Nullable<double> RadiusPlus_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        public AreasplineSeriesMarkerStatesHover() {
            this.Animation = this.Animation_DefaultValue = new Animation();
AnimationBool = AnimationBool_DefaultValue = null;
Enabled = Enabled_DefaultValue = true;
FillColor = FillColor_DefaultValue = null;
LineColor = LineColor_DefaultValue = "";
LineWidth = LineWidth_DefaultValue = null;
LineWidthPlus = LineWidthPlus_DefaultValue = 1;
Radius = Radius_DefaultValue = null;
RadiusPlus = RadiusPlus_DefaultValue = 2;
            CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            // The early return keeps a second call, such as ToHashtable after IsDirty, from
            // calling h.Add with a key already present, which Hashtable.Add rejects with an
            // exception.
            if (h.Count > 0) {
                return h;
            }

            if (this.Animation.IsDirty(highcharts)) {
                h.Add("animation", this.Animation.ToHashtable(highcharts));
            }

            // A non-null AnimationBool overwrites any nested table under the same key, so a dirty
            // Animation plus AnimationBool = false leaves "animation": false.
            if (AnimationBool != AnimationBool_DefaultValue) {
                h["animation"] = AnimationBool;
            }

            if (Enabled != Enabled_DefaultValue) {
                h.Add("enabled", Enabled);
            }

            if (FillColor != FillColor_DefaultValue) {
                h.Add("fillColor", FillColor);
            }

            if (LineColor != LineColor_DefaultValue) {
                h.Add("lineColor", LineColor);
            }

            if (LineWidth != LineWidth_DefaultValue) {
                h.Add("lineWidth", LineWidth);
            }

            // The default is 1, so LineWidthPlus = 3 emits "lineWidthPlus": 3, while LineWidthPlus
            // = 1 emits nothing.
            if (LineWidthPlus != LineWidthPlus_DefaultValue) {
                h.Add("lineWidthPlus", LineWidthPlus);
            }

            if (Radius != Radius_DefaultValue) {
                h.Add("radius", Radius);
            }

            if (RadiusPlus != RadiusPlus_DefaultValue) {
                h.Add("radiusPlus", RadiusPlus);
            }

                // Custom keys already used by a property are skipped, so a property always wins
                // over a custom field of the same name.
                foreach (var customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }


            return h;
        }

        internal override string ToJSON( Highcharts highcharts ) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject ( h ) ;
            }
            return "";
        }

        internal override bool IsDirty( Highcharts highcharts ) {
            return ToHashtable(highcharts).Count > 0;
        }
    }
    #nullable disable
}
