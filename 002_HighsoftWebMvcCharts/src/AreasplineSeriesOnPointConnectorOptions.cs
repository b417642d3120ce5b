/*
 * Builds the cached option table for the connector options of an areaspline series' onPoint
 * setting. It holds dashstyle, stroke and width only when they differ from their constructor
 * defaults, plus CustomFields entries whose keys are still free.
 */
using Newtonsoft.Json;
using System;
using Newtonsoft.Json.Converters;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    #nullable enable

    public class AreasplineSeriesOnPointConnectorOptions : BaseObject  {
        private Hashtable h = new Hashtable();

        
        public Hashtable Dashstyle { get; set; }
        
        private Hashtable Dashstyle_DefaultValue { get; set; }
        public string Stroke { get; set; }
        
        private string Stroke_DefaultValue { get; set; }
        public Nullable<double> Width { get; set; }
        
        private Nullable<double> Width_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        public AreasplineSeriesOnPointConnectorOptions() {
            Dashstyle = Dashstyle_DefaultValue = new Hashtable();
Stroke = Stroke_DefaultValue = "";
Width = Width_DefaultValue = 1;
            CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }

            // Dashstyle is compared by reference, so assigning any other Hashtable instance, even
            // an empty one, emits "dashstyle", while only changing the entries of the default
            // instance does not.
            if (Dashstyle != Dashstyle_DefaultValue) {
                h.Add("dashstyle", Dashstyle);
            }

            if (Stroke != Stroke_DefaultValue) {
                h.Add("stroke", Stroke);
            }

            // Width defaults to 1, so Width = 2 emits "width": 2.
            if (Width != Width_DefaultValue) {
                h.Add("width", Width);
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
