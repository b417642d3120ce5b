using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Accessibility options applied to an individual series in an organization chart.
    /// </summary>
    public class OrganizationSeriesAccessibility : BaseObject
    {
        /// <summary>
        /// Filled by the first ToHashtable call that finds a changed setting and returned as is
        /// afterwards, so changes made later are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Description for the series.
        /// </summary>
        public string Description { get; set; } = "";
        private string Description_DefaultValue { get; set; } = "";

        /// <summary>
        /// Organization chart series element accessibility format.
        /// </summary>
        public string DescriptionFormat { get; set; } = "";
        private string DescriptionFormat_DefaultValue { get; set; } = "";

        /// <summary>
        /// Enable accessibility functionality for the series.
        /// </summary>
        public bool? Enabled { get; set; } = null;
        private bool? Enabled_DefaultValue { get; set; } = null;

        /// <summary>
        /// Expose only the series element to allow keyboard navigation.
        /// </summary>
        public bool? ExposeAsGroupOnly { get; set; } = null;
        private bool? ExposeAsGroupOnly_DefaultValue { get; set; } = null;

        /// <summary>
        /// Keyboard navigation for the series
        /// </summary>
        public OrganizationSeriesAccessibilityKeyboardNavigation KeyboardNavigation { get; set; } = new OrganizationSeriesAccessibilityKeyboardNavigation();
        private OrganizationSeriesAccessibilityKeyboardNavigation KeyboardNavigation_DefaultValue { get; set; } = new OrganizationSeriesAccessibilityKeyboardNavigation();

        /// <summary>
        /// Accessibility options for a data point.
        /// </summary>
        public OrganizationSeriesAccessibilityPoint Point { get; set; } = new OrganizationSeriesAccessibilityPoint();
        private OrganizationSeriesAccessibilityPoint Point_DefaultValue { get; set; } = new OrganizationSeriesAccessibilityPoint();

        /// <summary>
        /// Custom fields used for templating
        /// </summary>
        public Hashtable CustomFields { get; set; } = new Hashtable();

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // This return also keeps the Add calls below from running twice on the same table,
            // where Hashtable.Add would throw.
            if(h.Count > 0)
            {
                return h;
            }

            // Values equal to their defaults are left out, so assigning a default is the same as
            // leaving it unset.
            if (this.Description != Description_DefaultValue) { h.Add("description", Description); }
            if (this.DescriptionFormat != DescriptionFormat_DefaultValue) { h.Add("descriptionFormat", DescriptionFormat); }
            if (this.Enabled != Enabled_DefaultValue) { h.Add("enabled", Enabled); }
            if (this.ExposeAsGroupOnly != ExposeAsGroupOnly_DefaultValue) { h.Add("exposeAsGroupOnly", ExposeAsGroupOnly); }
            // IsDirty builds and caches the nested table, so the ToHashtable call right after it
            // returns that same instance.
            if (this.KeyboardNavigation.IsDirty(highcharts)) { h.Add("keyboardNavigation", KeyboardNavigation.ToHashtable(highcharts)); }
            if (this.Point.IsDirty(highcharts)) { h.Add("point", Point.ToHashtable(highcharts)); }
            // Named settings win; a custom field whose key is already present is skipped instead
            // of making Add throw.
            if (CustomFields.Count > 0) { foreach (var key in CustomFields.Keys) { if (!h.ContainsKey(key)) { h.Add(key, CustomFields[key]); } } }

            return h;
        }
        
        internal override string ToJSON(Highcharts highcharts)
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
