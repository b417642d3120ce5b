/*
 * Turns the series keyboard-navigation options into a hashtable holding only values that differ
 * from their defaults, plus any custom fields. ToHashtable fills and caches h, IsDirty calls it,
 * and ToJSON only serializes what h already holds, so ToHashtable or IsDirty must run before
 * ToJSON.
 */
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Keyboard navigation for the series
    /// </summary>
    public class OrganizationSeriesAccessibilityKeyboardNavigation : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Enable keyboard navigation for the series.
        /// </summary>
        public bool? Enabled { get; set; } = null;
        private bool? Enabled_DefaultValue { get; set; } = null;

        /// <summary>
        /// Custom fields used for templating
        /// </summary>
        public Hashtable CustomFields { get; set; } = new Hashtable();

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h has entries it is returned as is, so property changes made afterwards are not
            // picked up; an empty result is rebuilt on each call.
            if(h.Count > 0)
            {
                return h;
            }

            if (this.Enabled != Enabled_DefaultValue) { h.Add("enabled", Enabled); }
            // Custom keys never overwrite built entries, so a custom "enabled" is skipped when
            // Enabled was set.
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
