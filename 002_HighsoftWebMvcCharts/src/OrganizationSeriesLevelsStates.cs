/*
 * Builds the states part of a level's options from two nested option objects, hover and inactive,
 * plus free-form custom fields. Each child contributes its table only when its IsDirty reports
 * content, so an untouched state is left out entirely.
 */
using System;
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Set options on specific levels. Takes precedence over series options,
    /// but not point options.
    /// </summary>
    public class OrganizationSeriesLevelsStates : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Options for the point markers of line-like series when hovering.
        /// </summary>
        public OrganizationSeriesLevelsStatesHover Hover { get; set; }
        private OrganizationSeriesLevelsStatesHover Hover_DefaultValue { get; set; }
        /// <summary>
        /// Options for the level nodes and links when they are not hovered.
        /// </summary>
        public OrganizationSeriesLevelsStatesInactive Inactive { get; set; }
        private OrganizationSeriesLevelsStatesInactive Inactive_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        public OrganizationSeriesLevelsStates()
        {
            this.Hover = this.Hover_DefaultValue = new OrganizationSeriesLevelsStatesHover();
            this.Inactive = this.Inactive_DefaultValue = new OrganizationSeriesLevelsStatesInactive();
            this.CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The table is built once: after it holds any entry, later calls return it unchanged,
            // so edits made afterwards are not picked up. An empty table is rebuilt on every call.
            if (h.Count > 0) { return h; }
            // IsDirty builds the child's table, so the ToHashtable call below returns that same
            // cached table.
            if (this.Hover.IsDirty(highcharts))
            {
                h.Add("hover", this.Hover.ToHashtable(highcharts));
            }

            if (this.Inactive.IsDirty(highcharts))
            {
                h.Add("inactive", this.Inactive.ToHashtable(highcharts));
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (var item in this.CustomFields.Keys)
                {
                    // A key already written from Hover or Inactive wins over a custom field with
                    // the same name.
                    if (!h.ContainsKey(item))
                    {
                        h.Add(item, this.CustomFields[item]);
                    }
                }
            }
            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            // Serializes only the cached table, so it yields an empty string unless ToHashtable or
            // IsDirty has already run and produced entries.
            if (h.Count > 0) { return JsonConvert.SerializeObject(h); }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
