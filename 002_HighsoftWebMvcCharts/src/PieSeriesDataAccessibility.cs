/*
 * Carries a point-level accessibility description and enabled flag for pie series data. It puts
 * into a Hashtable only the values that differ from their constructor defaults, then any custom
 * fields under keys not yet used, and IsDirty and ToJSON both read the table that ToHashtable
 * fills.
 */
using System;
using System.Linq;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class PieSeriesDataAccessibility : BaseObject
    {
        private Hashtable h = new Hashtable();
        public PieSeriesDataAccessibility()
        {
            this.Description = this.Description_DefaultValue = "";
            bool? E = null;
            this.Enabled_DefaultValue = this.Enabled = E;
            this.CustomFields = new Hashtable();
        }
        public string Description { get; set; }
        private string Description_DefaultValue { get; set; }
        /// <summary>
        /// Enable or disable numerical axis value description of the data point
        /// in the accessibility tree. When undefined, the enabled option is
        /// inherited from two levels above (`accessibility.point` or
        /// `series.accessibility`).
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return this.h;
            // Strings compare by value, so an empty Description is left out, while null differs
            // from "" and is written as a null entry.
            if (this.Description != this.Description_DefaultValue)
                this.h.Add("description", this.Description);
            if (this.Enabled != this.Enabled_DefaultValue)
                this.h.Add("enabled", this.Enabled);
            // Custom keys never replace a named option: with Enabled = true and
            // CustomFields["enabled"] = false, the table keeps true.
            if (this.CustomFields.Count > 0)
                foreach (Object k in this.CustomFields.Keys)
                    if (!this.h.ContainsKey(k))
                        this.h.Add(k, this.CustomFields[k]);
            return this.h;
        }
        /// <summary>
        /// Returns an empty string until ToHashtable or IsDirty has put entries into h.
        /// </summary>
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
