/*
 * Builds the Hashtable form of an arcdiagram series marker, listing only options that differ from
 * the constructor defaults. Scalar and string options are compared by value, FillColor by
 * reference because it is typed Object, and the nested States object through its own IsDirty.
 * CustomFields add any keys still unused, and the result is cached in h for IsDirty and ToJSON.
 */
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class ArcdiagramSeriesMarker : BaseObject
    {
        private Hashtable h = new Hashtable();
    public ArcdiagramSeriesMarker()
        {
            this.FillColor = this.FillColor_DefaultValue = null;
            this.FillOpacity = this.FillOpacity_DefaultValue = 1;
            this.LineColor = this.LineColor_DefaultValue = "#ffffff";
            // LineWidth 0 is the default and is omitted, while 2 writes "lineWidth": 2.
            this.LineWidth = this.LineWidth_DefaultValue = 0;
            // States must stay non-null, since ToHashtable calls States.IsDirty unconditionally.
            this.States = this.States_DefaultValue = new ArcdiagramSeriesMarkerStates();
            this.Symbol = this.Symbol_DefaultValue = "circle";
            this.CustomFields = new Hashtable();
        }
    


        public Object FillColor { get; set; }
        
        private Object FillColor_DefaultValue { get; set; }

        public Double? FillOpacity { get; set; }
        
        private Double? FillOpacity_DefaultValue { get; set; }

        public String LineColor { get; set; }
        
        private String LineColor_DefaultValue { get; set; }

        public Double? LineWidth { get; set; }
        
        private Double? LineWidth_DefaultValue { get; set; }

        public ArcdiagramSeriesMarkerStates States { get; set; }
        
        private ArcdiagramSeriesMarkerStates States_DefaultValue { get; set; }

        public String Symbol { get; set; }
        
        private String Symbol_DefaultValue { get; set; }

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

            // Object inequality is a reference test, so with the null default this only asks
            // whether any value is set, a string or a boxed number alike.
            if (this.FillColor != this.FillColor_DefaultValue)
            {
                this.h.Add("fillColor", this.FillColor);
            }
            if (this.FillOpacity != this.FillOpacity_DefaultValue)
            {
                this.h.Add("fillOpacity", this.FillOpacity);
            }
            if (this.LineColor != this.LineColor_DefaultValue)
            {
                this.h.Add("lineColor", this.LineColor);
            }
            if (this.LineWidth != this.LineWidth_DefaultValue)
            {
                this.h.Add("lineWidth", this.LineWidth);
            }
            // ArcdiagramSeriesMarkerStates.IsDirty builds and caches its table, so the ToHashtable
            // call that follows returns that same cached table.
            if (this.States.IsDirty(highcharts))
            {
                this.h.Add("states", this.States.ToHashtable(highcharts));
            }
            if (this.Symbol != this.Symbol_DefaultValue)
            {
                this.h.Add("symbol", this.Symbol);
            }
            
            // Custom keys are only added where no property already wrote one.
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

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

    }
}
