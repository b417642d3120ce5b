using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;
using System.Collections;
using System.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Accessibility options for an individual data point.
    /// </summary>
    public class OrganizationSeriesDataAccessibility : BaseObject
    {
        /// <summary>
        /// Built once: after the first non-empty ToHashtable, changes to Description, Enabled or
        /// CustomFields no longer show up.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Description for the individual point, overrides the description from series and chart accessibility options.
        /// </summary>
        public string Description { get; set; } = "";
        private string Description_DefaultValue { get; set; } = "";

        /// <summary>
        /// Enable accessibility information for this particular point.
        /// </summary>
        public bool? Enabled { get; set; } = null;
        private bool? Enabled_DefaultValue { get; set; } = null;

        /// <summary>
        /// Custom fields used for templating
        /// </summary>
        public Hashtable CustomFields { get; set; } = new Hashtable();

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return h;
            }

            // An empty Description equals the default and is left out; a null one differs and is
            // written as null.
            if (this.Description != Description_DefaultValue) { h.Add("description", Description); }
            if (this.Enabled != Enabled_DefaultValue) { h.Add("enabled", Enabled); }
            // Custom fields cannot replace description or enabled once those are set.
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
            // Doubles as the build step: a true result leaves the table cached for ToJSON.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
