/*
 * Builds the cached option table for the onPoint position values of an areaspline series. All four
 * numbers default to null, so each is emitted as soon as it holds any value, followed by
 * CustomFields entries whose keys are still free.
 */
using Newtonsoft.Json;
using System;
using Newtonsoft.Json.Converters;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    #nullable enable

    public class AreasplineSeriesOnPointPosition : BaseObject  {
        private Hashtable h = new Hashtable();

        public Nullable<double> OffsetX { get; set; }
        
        private Nullable<double> OffsetX_DefaultValue { get; set; }
        public Nullable<double> OffsetY { get; set; }
        
        private Nullable<double> OffsetY_DefaultValue { get; set; }
        public Nullable<double> X { get; set; }
        
        private Nullable<double> X_DefaultValue { get; set; }
        public Nullable<double> Y { get; set; }
        
        private Nullable<double> Y_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        public AreasplineSeriesOnPointPosition() {
            OffsetX = OffsetX_DefaultValue = null;
OffsetY = OffsetY_DefaultValue = null;
X = X_DefaultValue = null;
Y = Y_DefaultValue = null;
            CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }

            // Because the default is null, OffsetX = 0 still differs and emits "offsetX": 0; only
            // leaving it null keeps the key out.
            if (OffsetX != OffsetX_DefaultValue) {
                h.Add("offsetX", OffsetX);
            }

            if (OffsetY != OffsetY_DefaultValue) {
                h.Add("offsetY", OffsetY);
            }

            if (X != X_DefaultValue) {
                h.Add("x", X);
            }

            if (Y != Y_DefaultValue) {
                h.Add("y", Y);
            }

                // A custom field named "x" is dropped when X is set, but it is emitted when X
                // stays null, since the key is then still free.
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
