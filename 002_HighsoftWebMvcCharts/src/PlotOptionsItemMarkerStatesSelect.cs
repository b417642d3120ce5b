/*
 * Builds the select-state marker table. Each of five settings is written only when it differs from
 * its constructor default, custom fields fill the keys left free, and the first non-empty table is
 * cached in h. IsDirty builds that cache, which the parent states table and ToJSON then read.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsItemMarkerStatesSelect : BaseObject
    {
        //
        // Internal helpers
        //

        private Hashtable h = new Hashtable();

        //
        // Constructors
        //

        public PlotOptionsItemMarkerStatesSelect()
        {
            // Defaults are Enabled true, FillColor null, LineColor "#000000", LineWidth 2 and
            // Radius null. A value equal to its default is never written.
            Enabled = Enabled_DefaultValue = true;
            FillColor = FillColor_DefaultValue = null;
            LineColor = LineColor_DefaultValue = "#000000";
            LineWidth = LineWidth_DefaultValue = 2;
            Radius = Radius_DefaultValue = null;
            CustomFields = new Hashtable();
        }

        public Boolean? Enabled { get; set; }
        private Boolean? Enabled_DefaultValue { get; set; }

        public Object FillColor { get; set; }
        private Object FillColor_DefaultValue { get; set; }

        public String LineColor { get; set; }
        private String LineColor_DefaultValue { get; set; }

        public Double? LineWidth { get; set; }
        private Double? LineWidth_DefaultValue { get; set; }

        public Double? Radius { get; set; }
        private Double? Radius_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }

            // enabled
            if (this.Enabled != this.Enabled_DefaultValue) {
                this.h.Add("enabled", this.Enabled);
            }

            // fillColor
            if (this.FillColor != this.FillColor_DefaultValue) {
                // FillColor is typed Object, so the check compares references and writes any
                // non-null value.
                this.h.Add("fillColor", this.FillColor);
            }

            // lineColor
            if (this.LineColor != this.LineColor_DefaultValue) {
                // Strings compare by value, so "#000000" is dropped, but "#000" differs as a
                // string and is written even though it names the same color.
                this.h.Add("lineColor", this.LineColor);
            }

            // lineWidth
            if (this.LineWidth != this.LineWidth_DefaultValue) {
                // LineWidth = 2.0 equals the default and is left out; LineWidth = null differs and
                // writes a null value.
                this.h.Add("lineWidth", this.LineWidth);
            }

            // radius
            if (this.Radius != this.Radius_DefaultValue) {
                // Radius defaults to null, so any number, 0 included, is written.
                this.h.Add("radius", this.Radius);
            }

            // Custom Fields
            if (this.CustomFields.Count > 0) {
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
