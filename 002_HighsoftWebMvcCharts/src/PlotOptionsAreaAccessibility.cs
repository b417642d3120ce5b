using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Accessibility options for an area series.
    /// </summary>
    public class PlotOptionsAreaAccessibility : BaseObject
    {
        /// <summary>
        /// Cache of the option table built by ToHashtable; once it holds any entry, later calls
        /// return it unchanged, so property edits made after the first build are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Description for the series to provide more information about the data
        /// or functionality of this series to those using a screen reader.
        /// </summary>
        public string Description { get; set; }
        private string Description_DefaultValue { get; set; }

        /// <summary>
        /// Format for the screen reader description of the series.
        /// </summary>
        public string DescriptionFormat { get; set; }
        private string DescriptionFormat_DefaultValue { get; set; }

        /// <summary>
        /// Enable accessibility features for the series.
        /// </summary>
        public Nullable<bool> Enabled { get; set; }
        private Nullable<bool> Enabled_DefaultValue { get; set; }

        /// <summary>
        /// Whether to expose the series as a single accessibility element, as
        /// opposed to exposing each point as an accessibility element. When set to `true`,
        /// automatically sets a11y props to elements that are visually overlapping
        /// in the chart, which is not compatible with being exposed as separate
        /// accessibility elements.
        /// </summary>
        public Nullable<bool> ExposeAsGroupOnly { get; set; }
        private Nullable<bool> ExposeAsGroupOnly_DefaultValue { get; set; }

        /// <summary>
        /// Keyboard navigation for a series.
        /// </summary>
        public PlotOptionsAreaAccessibilityKeyboardNavigation KeyboardNavigation { get; set; }
        private PlotOptionsAreaAccessibilityKeyboardNavigation KeyboardNavigation_DefaultValue { get; set; }

        /// <summary>
        /// Accessibility options for a data point/slice.
        /// </summary>
        public PlotOptionsAreaAccessibilityPoint Point { get; set; }
        private PlotOptionsAreaAccessibilityPoint Point_DefaultValue { get; set; }

        /// <summary>
        /// The collection holding all custom object properties representing features
        /// not included in Highcharts API.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Init method setting default values
        /// </summary>
        public PlotOptionsAreaAccessibility()
        {
            // Each default is stored beside its property so ToHashtable can send only values that
            // differ; an empty string here means "not set" and is never emitted.
            this.Description = this.Description_DefaultValue = "";
            this.DescriptionFormat = this.DescriptionFormat_DefaultValue = "";
            Nullable<bool> tmp_Boolean;
            tmp_Boolean = null;
            this.Enabled_DefaultValue = this.Enabled = tmp_Boolean;
            tmp_Boolean = null;
            this.ExposeAsGroupOnly_DefaultValue = this.ExposeAsGroupOnly = tmp_Boolean;
            // The property and its default refer to the same instance, so dirtiness of nested
            // objects is judged by their own IsDirty, not by reference comparison.
            this.KeyboardNavigation = this.KeyboardNavigation_DefaultValue = new PlotOptionsAreaAccessibilityKeyboardNavigation();
            this.Point = this.Point_DefaultValue = new PlotOptionsAreaAccessibilityPoint();
            this.CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty table is rebuilt on every call, so an object with nothing changed costs a
            // full pass each time IsDirty or ToHashtable runs.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // String comparison is by value; setting Description to null still differs from "" and
            // adds a "description" entry holding null.
            if (this.Description != this.Description_DefaultValue)
            {
                this.h.Add("description", this.Description);
            }

            if (this.DescriptionFormat != this.DescriptionFormat_DefaultValue)
            {
                this.h.Add("descriptionFormat", this.DescriptionFormat);
            }

            // Nullable comparison: null equals the null default, so only an explicit true or false
            // is emitted.
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }

            if (this.ExposeAsGroupOnly != this.ExposeAsGroupOnly_DefaultValue)
            {
                this.h.Add("exposeAsGroupOnly", this.ExposeAsGroupOnly);
            }

            // Nested options are included only when they produce at least one entry, which keeps
            // empty objects out of the JSON.
            if (this.KeyboardNavigation.IsDirty(highcharts))
            {
                this.h.Add("keyboardNavigation", this.KeyboardNavigation.ToHashtable(highcharts));
            }

            if (this.Point.IsDirty(highcharts))
            {
                this.h.Add("point", this.Point.ToHashtable(highcharts));
            }

            // Custom fields never replace a typed option: a key already added above is skipped, so
            // for example a custom "enabled" is ignored when Enabled was changed.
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
        /// Serialises the cached table only; if ToHashtable or IsDirty has not run first, or
        /// nothing changed, this returns an empty string.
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
        /// Builds (and caches) the table as a side effect, so calling this before setting
        /// properties freezes an empty result only if the table stays empty; a non-empty one is
        /// final.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
