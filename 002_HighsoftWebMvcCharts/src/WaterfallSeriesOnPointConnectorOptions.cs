/*
 * Builds the option table for a waterfall point's connector line. Dashstyle, Stroke and Width are
 * copied into a cached Hashtable only when they differ from the defaults set in the constructor,
 * and CustomFields then fill any keys still free. IsDirty depends on that table, and ToJSON
 * serializes only what an earlier ToHashtable or IsDirty call has already filled.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class WaterfallSeriesOnPointConnectorOptions : BaseObject
    {
        /// <summary>
        /// Cache of emitted options. Once it holds any entry, ToHashtable returns it as is, so
        /// later property changes are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();
        public WaterfallSeriesOnPointConnectorOptions()
        {
            Dashstyle = Dashstyle_DefaultValue = new Hashtable();
            Stroke = Stroke_DefaultValue = "";
            Width = Width_DefaultValue = 1;
            CustomFields = new Hashtable();
        }

        public Hashtable Dashstyle { get; set; }

        private Hashtable Dashstyle_DefaultValue { get; set; }

        public String Stroke { get; set; }

        private String Stroke_DefaultValue { get; set; }

        public double? Width { get; set; }

        private double? Width_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // This is a reference comparison, so any Hashtable assigned in place of the default
            // instance is emitted, even an empty one.
            if (Dashstyle != Dashstyle_DefaultValue)
            {
                h.Add("dashstyle", Dashstyle);
            }
            if (Stroke != Stroke_DefaultValue)
            {
                h.Add("stroke", Stroke);
            }
            // This is a lifted nullable comparison: Width = 1 emits nothing, Width = 2 emits width
            // 2, and Width = null emits a null width.
            if (Width != Width_DefaultValue)
            {
                h.Add("width", Width);
            }
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
