/*
 * Turns marker settings into a sparse option table. Each scalar is written only when it differs
 * from the constructor's default, and the nested States object is written as its own table only
 * when it reports changes. Custom fields then fill any keys left free. The table is cached in h
 * after the first non-empty build, IsDirty builds it as a side effect, and ToJSON serializes only
 * that cache.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsItemMarker : BaseObject
    {
        //
        // Internal helpers
        //

        private Hashtable h = new Hashtable();

        //
        // Constructors
        //

        public PlotOptionsItemMarker()
        {
            Enabled = Enabled_DefaultValue = null;
            EnabledThreshold = EnabledThreshold_DefaultValue = 2;
            FillColor = FillColor_DefaultValue = null;
            Height = Height_DefaultValue = null;
            LineColor = LineColor_DefaultValue = "#ffffff";
            LineWidth = LineWidth_DefaultValue = 0;
            Radius = Radius_DefaultValue = 4;
            // States and its default share one instance, but ToHashtable never compares them; it
            // asks States.IsDirty instead, so edits made to that instance are still seen. States
            // must stay non-null, because ToHashtable calls it without a check.
            States = States_DefaultValue = new PlotOptionsItemMarkerStates();
            Symbol = Symbol_DefaultValue = "";
            Width = Width_DefaultValue = null;
            CustomFields = new Hashtable();
        }

        public Boolean? Enabled { get; set; }
        private Boolean? Enabled_DefaultValue { get; set; }

        public Double? EnabledThreshold { get; set; }
        private Double? EnabledThreshold_DefaultValue { get; set; }

        public Object FillColor { get; set; }
        private Object FillColor_DefaultValue { get; set; }

        public Double? Height { get; set; }
        private Double? Height_DefaultValue { get; set; }

        public String LineColor { get; set; }
        private String LineColor_DefaultValue { get; set; }

        public Double? LineWidth { get; set; }
        private Double? LineWidth_DefaultValue { get; set; }

        public Double? Radius { get; set; }
        private Double? Radius_DefaultValue { get; set; }

        public PlotOptionsItemMarkerStates States { get; set; }
        private PlotOptionsItemMarkerStates States_DefaultValue { get; set; }

        public String Symbol { get; set; }
        private String Symbol_DefaultValue { get; set; }

        public Double? Width { get; set; }
        private Double? Width_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }

            // enabled
            if (this.Enabled != this.Enabled_DefaultValue) {
                // Enabled defaults to null, so both true and false count as changes and are
                // written.
                this.h.Add("enabled", this.Enabled);
            }

            // enabledThreshold
            if (this.EnabledThreshold != this.EnabledThreshold_DefaultValue) {
                // Double? != is a lifted comparison: EnabledThreshold = 2 writes nothing, 2.5
                // writes 2.5, and null differs from 2, so it is written as null.
                this.h.Add("enabledThreshold", this.EnabledThreshold);
            }

            // fillColor
            if (this.FillColor != this.FillColor_DefaultValue) {
                this.h.Add("fillColor", this.FillColor);
            }

            // height
            if (this.Height != this.Height_DefaultValue) {
                this.h.Add("height", this.Height);
            }

            // lineColor
            if (this.LineColor != this.LineColor_DefaultValue) {
                // LineColor compares strings by ordinal value, so "#ffffff" itself is dropped, but
                // "#FFFFFF" differs and is written.
                this.h.Add("lineColor", this.LineColor);
            }

            // lineWidth
            if (this.LineWidth != this.LineWidth_DefaultValue) {
                // LineWidth = 0 matches the default and is left out, so the output then carries no
                // lineWidth key at all.
                this.h.Add("lineWidth", this.LineWidth);
            }

            // radius
            if (this.Radius != this.Radius_DefaultValue) {
                this.h.Add("radius", this.Radius);
            }

            // states
            if (this.States.IsDirty(highcharts)) {
                // IsDirty has already filled the child's cache, so this ToHashtable call returns
                // that same table object, which is nested here by reference.
                this.h.Add("states", this.States.ToHashtable(highcharts));
            }

            // symbol
            if (this.Symbol != this.Symbol_DefaultValue) {
                this.h.Add("symbol", this.Symbol);
            }

            // width
            if (this.Width != this.Width_DefaultValue) {
                this.h.Add("width", this.Width);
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
