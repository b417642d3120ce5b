/*
 * Emits the hover animation duration of an areaspline marker, plus any CustomFields entries, as a
 * cached Hashtable, but only when the duration differs from the default of 150. IsDirty fills the
 * cache through ToHashtable, and ToJSON serializes only what that cache already holds, returning
 * an empty string while it is empty.
 */
using Newtonsoft.Json;
using System;
using Newtonsoft.Json.Converters;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    #nullable enable

    public class AreasplineSeriesMarkerStatesHoverAnimation : BaseObject  {
        private Hashtable h = new Hashtable();

        
        public Nullable<double> Duration { get; set; }
        
        private Nullable<double> Duration_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        public AreasplineSeriesMarkerStatesHoverAnimation() {
            Duration = Duration_DefaultValue = 150;
            CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }

            // This is a nullable comparison: Duration = 300 emits "duration": 300 and Duration =
            // 150 emits nothing, while Duration = null also differs from 150 and emits a null
            // value.
            if (Duration != Duration_DefaultValue) {
                h.Add("duration", Duration);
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
