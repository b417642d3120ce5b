/*
 * Holds hover-state options, mixing plain values with nested option objects, and writes into one
 * table only what differs from the constructor's defaults. Plain values are compared with private
 * default twins. The nested objects animation, halo and marker are written when their own IsDirty
 * reports a change, and custom fields fill the remaining keys. The table is cached in h, which
 * both IsDirty and ToJSON read, so ToJSON returns JSON only after ToHashtable or IsDirty has run.
 */
using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;


namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPolygonStatesHover : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPolygonStatesHover()
        {
            this.Animation = this.Animation_DefaultValue = new Animation();
            // AnimationBool defaults to null, so any true or false set here counts as a change.
            this.AnimationBool = this.AnimationBool_DefaultValue = null;
            this.Enabled = this.Enabled_DefaultValue = true;
            this.Halo = this.Halo_DefaultValue = new PlotOptionsPolygonStatesHoverHalo();
            this.LineWidth = this.LineWidth_DefaultValue = null;
            this.LineWidthPlus = this.LineWidthPlus_DefaultValue = 1;
            this.Marker = this.Marker_DefaultValue = new PlotOptionsPolygonStatesHoverMarker();
            CustomFields = new Hashtable();
        }

        public Animation Animation { get; set; }
        private Animation Animation_DefaultValue { get; set; }

        public bool? AnimationBool { get; set; }
        private bool? AnimationBool_DefaultValue { get; set; }

        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        public PlotOptionsPolygonStatesHoverHalo Halo { get; set; }
        private PlotOptionsPolygonStatesHoverHalo Halo_DefaultValue { get; set; }

        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }

        public double? LineWidthPlus { get; set; }
        private double? LineWidthPlus_DefaultValue { get; set; }

        public PlotOptionsPolygonStatesHoverMarker Marker { get; set; }
        private PlotOptionsPolygonStatesHoverMarker Marker_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Generate a Hashtable object of current PlotOptionsPolygonStatesHover instance for Hashtable-to-JSON conversion
        /// </summary>
        /// <returns>Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
                return h;
            
            // Animation is judged by its own content, not against its default twin, which is the
            // same instance.
            if (Animation.IsDirty(highcharts))
            {
                h.Add("animation", Animation.ToHashtable(highcharts));
            }
            // The indexer is used instead of Add because animation may already be present from the
            // object above; setting AnimationBool to false then replaces that table with
            // "animation": false, so the boolean wins when both are set.
            if (AnimationBool != AnimationBool_DefaultValue)
            {
                h["animation"] = AnimationBool;
            }
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
            if (Halo.IsDirty(highcharts))
            {
                h.Add("halo", Halo.ToHashtable(highcharts));
            }
            // LineWidth defaults to null, so any number, for example 2, is written as "lineWidth":
            // 2.
            if (LineWidth != LineWidth_DefaultValue)
            {
                h.Add("lineWidth", LineWidth);
            }
            // LineWidthPlus defaults to 1; setting 1 again writes nothing, while 0 or null is
            // written.
            if (LineWidthPlus != LineWidthPlus_DefaultValue)
            {
                h.Add("lineWidthPlus", LineWidthPlus);
            }
            if (Marker.IsDirty(highcharts))
            {
                h.Add("marker", Marker.ToHashtable(highcharts));
            }
            if (CustomFields.Count > 0)
                foreach (var customField in CustomFields.Keys)
                {
                    // Custom keys that match a written option, including animation, are skipped,
                    // so typed properties take precedence and Add never sees a duplicate.
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
                
            return h;
        }

        /// <summary>
        /// Generate JSON string of current PlotOptionsPolygonStatesHover instance for Hashtable-to-JSON conversion
        /// </summary>
        /// <returns>string</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        /// <summary>
        /// Check of current PlotOptionsPolygonStatesHover instance is dirty (differs from default value)
        /// </summary>
        /// <returns>Boolean value indicating if current instance is dirty (differs from default)</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
