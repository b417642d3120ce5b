/*
 * Holds the keyboard-navigation enabled flag for pie series accessibility and turns it, plus any
 * custom fields, into a Hashtable that keeps only values that differ from the defaults. IsDirty
 * builds that table, and ToJSON serializes whatever it already holds.
 */
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class PieSeriesAccessibilityKeyboardNavigation : BaseObject
    {
        private Hashtable h = new Hashtable();
        public PieSeriesAccessibilityKeyboardNavigation()
        {
            bool? E = null;
            this.Enabled_DefaultValue = this.Enabled = E;
            this.CustomFields = new Hashtable();
        }
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// The first call that yields entries fills h, and each later call returns that same table
        /// without reading the properties again.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return this.h;
            // Null is the default, so an explicit false is still written as "enabled": false.
            if (this.Enabled != this.Enabled_DefaultValue)
                this.h.Add("enabled", this.Enabled);
            if (this.CustomFields.Count > 0)
                foreach (Object k in this.CustomFields.Keys)
                    if (!this.h.ContainsKey(k))
                        this.h.Add(k, this.CustomFields[k]);
            return this.h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
