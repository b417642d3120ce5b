/*
 * Holds the single keyboard-navigation switch for a series and emits it, plus any custom fields,
 * as a Hashtable only when set. The parent accessibility object calls IsDirty and then
 * ToHashtable, which returns the same cached table.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsSeriesAccessibilityKeyboardNavigation : BaseObject
    {
        public Boolean? Enabled { get; set; }
        private Boolean? Enabled_DefaultValue { get; set; }

        private Hashtable h = new Hashtable();

        public PlotOptionsSeriesAccessibilityKeyboardNavigation()
        {
            Enabled = Enabled_DefaultValue = null;
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Both sides start as null, so true and false are emitted and null is left out.
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }

            if (CustomFields.Count > 0)
            {
                foreach (var property in CustomFields.Keys)
                {
                    if (!h.ContainsKey(property))
                    {
                        h.Add(property, CustomFields[property]);
                    }
                }
            }
            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            // This stays empty until ToHashtable or IsDirty has filled the cache.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
