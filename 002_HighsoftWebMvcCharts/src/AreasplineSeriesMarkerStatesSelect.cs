/*
 * Builds the cached option table for the selected-state marker of an areaspline series. Enabled,
 * FillColor, LineColor, LineWidth and Radius are each compared with a private default set in the
 * constructor and emitted under a camelCase key only when changed, and CustomFields entries follow
 * for keys not yet used.
 */
using Newtonsoft.Json;
using System;
using Newtonsoft.Json.Converters;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    #nullable enable

    public class AreasplineSeriesMarkerStatesSelect : BaseObject  {
        private Hashtable h = new Hashtable();

        
        public Nullable<bool> Enabled { get; set; }
        
        private Nullable<bool> Enabled_DefaultValue { get; set; }
        public object FillColor { get; set; }
        
        private object FillColor_DefaultValue { get; set; }
        public string LineColor { get; set; }
        
        private string LineColor_DefaultValue { get; set; }
        public Nullable<double> LineWidth { get; set; }
        
        private Nullable<double> LineWidth_DefaultValue { get; set; }
        public Nullable<double> Radius { get; set; }
        
        private Nullable<double> Radius_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        public AreasplineSeriesMarkerStatesSelect() {
            Enabled = Enabled_DefaultValue = true;
FillColor = FillColor_DefaultValue = null;
// The defaults here differ from the hover state: LineColor starts as "#000000" and LineWidth as 2.
LineColor = LineColor_DefaultValue = "#000000";
LineWidth = LineWidth_DefaultValue = 2;
Radius = Radius_DefaultValue = null;
            CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }

            if (Enabled != Enabled_DefaultValue) {
                h.Add("enabled", Enabled);
            }

            // FillColor defaults to null, so any non-null object assigned to it is emitted as
            // "fillColor".
            if (FillColor != FillColor_DefaultValue) {
                h.Add("fillColor", FillColor);
            }

            // Strings are compared by value, so LineColor = "#000000" emits nothing, while "#000"
            // differs as a string and is emitted.
            if (LineColor != LineColor_DefaultValue) {
                h.Add("lineColor", LineColor);
            }

            if (LineWidth != LineWidth_DefaultValue) {
                h.Add("lineWidth", LineWidth);
            }

            // Radius defaults to null, so even Radius = 0 emits "radius": 0.
            if (Radius != Radius_DefaultValue) {
                h.Add("radius", Radius);
            }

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
