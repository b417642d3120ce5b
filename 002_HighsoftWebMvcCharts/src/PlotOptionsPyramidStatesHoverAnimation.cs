/*
 * Emits a hover animation duration into a cached Hashtable only when it differs from the default
 * of 150. CustomFields entries not already present are added after it. IsDirty reports whether
 * anything was emitted and ToJSON serializes the cached table.
 */
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPyramidStatesHoverAnimation : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPyramidStatesHoverAnimation()
        {
            Duration = Duration_DefaultValue = 150d ;
            CustomFields = new Hashtable();
        }


        public Nullable<double> Duration { get; set; }
        private Nullable<double> Duration_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // This is a lifted nullable comparison. Duration = 300 adds "duration": 300, and
            // Duration = 150 adds nothing. Duration = null differs from 150, so the key is added
            // with a null value.
            if (Duration != Duration_DefaultValue)
            {
                h.Add("duration", Duration);
            }

            if ( CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Because "duration" is added first, a CustomFields entry with that key is
                    // skipped whenever Duration was changed.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
