/*
 * Holds the accessibility options of a single bullet series point and builds the Hashtable that
 * BulletSeriesData places under "accessibility" when IsDirty finds entries. Only values that
 * differ from the constructor defaults are included, the first non-empty table is cached in h, and
 * ToJSON serializes that cache.
 */
using System;
using System.Collections;
using Newtonsoft.Json;


namespace Highsoft.Web.Mvc.Charts
{
    public class BulletSeriesDataAccessibility : BaseObject
    {
        private Hashtable h = new Hashtable();
        public BulletSeriesDataAccessibility() {
            Description = this.Description_DefaultValue = "";
            Enabled = this.Enabled_DefaultValue = null;
            CustomFields = new Hashtable();
        }
        public string Description { get; set; }
        private string Description_DefaultValue { get; set; }
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (Description != Description_DefaultValue) { h.Add("description", Description); }
            // Enabled defaults to null, so explicitly setting false is emitted just like true.
            if (Enabled != Enabled_DefaultValue) { h.Add("enabled", Enabled); }
            // Custom keys never replace description or enabled.
            if (CustomFields.Count > 0) { foreach (var key in CustomFields.Keys) { if (!h.ContainsKey(key)) { h.Add(key, CustomFields[key]); } } }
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
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
