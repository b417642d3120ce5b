using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Keyboard navigation for a series.
    /// </summary>
    public class PlotOptionsAreaAccessibilityKeyboardNavigation : BaseObject
    {
        /// <summary>
        /// Cache of the option table; filled on the first ToHashtable call that finds a change and
        /// returned as-is afterwards.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Enable keyboard navigation for the series. Disabling only affects
        /// keyboard interaction. Screen readers are still able to access the
        /// series information.
        /// </summary>
        public Nullable<bool> Enabled { get; set; }
        private Nullable<bool> Enabled_DefaultValue { get; set; }

        /// <summary>
        /// The collection holding all custom object properties representing features
        /// not included in Highcharts API.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Init method setting default values
        /// </summary>
        public PlotOptionsAreaAccessibilityKeyboardNavigation()
        {
            Nullable<bool> tmp_Boolean;
            tmp_Boolean = null;
            // Null default: "enabled" is sent only when set to true or false explicitly.
            this.Enabled_DefaultValue = this.Enabled = tmp_Boolean;
            this.CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }

            // Custom keys are added after typed options and cannot overwrite them; a custom
            // "enabled" is dropped when Enabled is set.
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        /// <summary>
        /// Returns "" unless ToHashtable has already filled the cache with at least one entry.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// True when any option differs from its default or any custom field exists; this call also
        /// fills the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
