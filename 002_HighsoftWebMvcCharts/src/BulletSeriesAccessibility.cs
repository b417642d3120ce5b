/*
 * Collects a bullet series' accessibility options into a Hashtable holding only the entries that
 * differ from the defaults set in the constructor, and ToJSON serializes that table with
 * Newtonsoft.Json. Scalar options are compared against their stored defaults. The nested
 * KeyboardNavigation and Point objects are included only when their own IsDirty reports output, so
 * every level leaves out untouched options. The table is built once and cached in h, so properties
 * must be set before the first ToHashtable or IsDirty call, and ToJSON returns output only after
 * one of those calls.
 */
using System;
using System.Collections;
using Newtonsoft.Json;


namespace Highsoft.Web.Mvc.Charts
{
    public class BulletSeriesAccessibility : BaseObject
    {
        /// <summary>
        /// Cache of the built options; it stays empty while nothing differs, so an unchanged object
        /// rebuilds on every call.
        /// </summary>
        private Hashtable h = new Hashtable();
        public BulletSeriesAccessibility() {
            Description = this.Description_DefaultValue = "";
            DescriptionFormat = this.DescriptionFormat_DefaultValue = "";
            Enabled = this.Enabled_DefaultValue = null;
            ExposeAsGroupOnly = this.ExposeAsGroupOnly_DefaultValue = null;
            KeyboardNavigation = this.KeyboardNavigation_DefaultValue = new BulletSeriesAccessibilityKeyboardNavigation();

            Point = this.Point_DefaultValue = new BulletSeriesAccessibilityPoint();
            CustomFields = new Hashtable();
        }
        public string Description { get; set; }
        private string Description_DefaultValue { get; set; }
        public string DescriptionFormat { get; set; }
        private string DescriptionFormat_DefaultValue { get; set; }
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        public bool? ExposeAsGroupOnly { get; set; }
        private bool? ExposeAsGroupOnly_DefaultValue { get; set; }
        public BulletSeriesAccessibilityKeyboardNavigation KeyboardNavigation { get; set; }
        private BulletSeriesAccessibilityKeyboardNavigation KeyboardNavigation_DefaultValue { get; set; }
        public BulletSeriesAccessibilityPoint Point { get; set; }
        private BulletSeriesAccessibilityPoint Point_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (Description != Description_DefaultValue) { h.Add("description", Description); }
            if (DescriptionFormat != DescriptionFormat_DefaultValue) { h.Add("descriptionFormat", DescriptionFormat); }
            if (Enabled != Enabled_DefaultValue) { h.Add("enabled", Enabled); }
            if (ExposeAsGroupOnly != ExposeAsGroupOnly_DefaultValue) { h.Add("exposeAsGroupOnly", ExposeAsGroupOnly); }
            // Nested objects are tested by content rather than by reference, so assigning a fresh
            // default instance adds nothing.
            if (KeyboardNavigation.IsDirty(highcharts)) { h.Add("keyboardNavigation", KeyboardNavigation.ToHashtable(highcharts)); }

            if (Point.IsDirty(highcharts)) { h.Add("point", Point.ToHashtable(highcharts)); }
            // Custom keys are added after the named options and skipped if a named option already
            // used that key, e.g. a custom "enabled" entry is dropped when Enabled is set.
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
