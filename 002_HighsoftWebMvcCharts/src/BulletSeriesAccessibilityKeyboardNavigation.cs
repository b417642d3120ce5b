/*
 * Holds the keyboard-navigation switch for a bullet series' accessibility options and turns it
 * into a Hashtable and JSON, using the same cached build that BulletSeriesAccessibility relies on
 * when it embeds this table after IsDirty finds entries.
 */
using System;
using System.Collections;
using Newtonsoft.Json;


namespace Highsoft.Web.Mvc.Charts
{
    public class BulletSeriesAccessibilityKeyboardNavigation : BaseObject
    {
        private Hashtable h = new Hashtable();
        public BulletSeriesAccessibilityKeyboardNavigation() {
            Enabled = this.Enabled_DefaultValue = null;
            CustomFields = new Hashtable();
        }
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Enabled defaults to null, so either true or false counts as a change and is emitted;
            // only leaving it null omits it.
            if (Enabled != Enabled_DefaultValue) { h.Add("enabled", Enabled); }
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
