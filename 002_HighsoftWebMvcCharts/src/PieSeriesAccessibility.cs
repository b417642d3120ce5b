using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Pie series accessibility options. Each setting starts equal to its private default, and only
    /// settings that differ from it are written to the rendered table.
    /// </summary>
    public class PieSeriesAccessibility : BaseObject
    {
        /// <summary>
        /// Output cache. The first ToHashtable call that finds anything to emit fills it, and later
        /// calls return it as is, so edits made after that no longer appear.
        /// </summary>
        private Hashtable h = new Hashtable();
        public PieSeriesAccessibility()
        {
            this.Description = this.Description_DefaultValue = "";
            this.DescriptionFormat = this.DescriptionFormat_DefaultValue = "";
            bool? E = null;
            this.Enabled_DefaultValue = this.Enabled = E;
            this.ExposeAsGroupOnly_DefaultValue = this.ExposeAsGroupOnly = E;
            this.KeyboardNavigation = this.KeyboardNavigation_DefaultValue = new PieSeriesAccessibilityKeyboardNavigation();
            this.Point = this.Point_DefaultValue = new PieSeriesAccessibilityPoint();
            this.CustomFields = new Hashtable();
        }
        public string Description { get; set; }
        private string Description_DefaultValue { get; set; }
        public string DescriptionFormat { get; set; }
        private string DescriptionFormat_DefaultValue { get; set; }
        /// <summary>
        /// Whether or not the pie slices are included in the accessibility tree.
        /// If individual slices enabled are enabled, they will be included even if
        /// this is true.
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        /// <summary>
        /// If the individual slices already are in the accessibility tree due to the
        /// `enabled` option in point.accessibility, the user may not be interested in
        /// exposing the pie as a whole in addition to the individual slices. This
        /// option allows the chart to be exposed as a single group and not
        /// include the individual slices elsewhere in the accessibility tree.
        /// </summary>
        public bool? ExposeAsGroupOnly { get; set; }
        private bool? ExposeAsGroupOnly_DefaultValue { get; set; }
        /// <summary>
        /// Accessibility options for keyboard navigation.
        /// </summary>
        public PieSeriesAccessibilityKeyboardNavigation KeyboardNavigation { get; set; }
        private PieSeriesAccessibilityKeyboardNavigation KeyboardNavigation_DefaultValue { get; set; }
        /// <summary>
        /// Accessibility options for pies' points.
        /// </summary>
        public PieSeriesAccessibilityPoint Point { get; set; }
        private PieSeriesAccessibilityPoint Point_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // IsDirty and the parent both call ToHashtable. Returning the cached table keeps the
            // second call from adding the same keys again, which Hashtable.Add rejects with an
            // exception.
            if (this.h.Count > 0)
                return this.h;
            if (this.Description != this.Description_DefaultValue)
                this.h.Add("description", this.Description);
            if (this.DescriptionFormat != this.DescriptionFormat_DefaultValue)
                this.h.Add("descriptionFormat", this.DescriptionFormat);
            // Null is the default, so only an explicit true or false is emitted.
            if (this.Enabled != this.Enabled_DefaultValue)
                this.h.Add("enabled", this.Enabled);
            if (this.ExposeAsGroupOnly != this.ExposeAsGroupOnly_DefaultValue)
                this.h.Add("exposeAsGroupOnly", this.ExposeAsGroupOnly);
            // KeyboardNavigation must not be null. Its IsDirty call already fills its table, so
            // the ToHashtable call right after returns that same instance.
            if (this.KeyboardNavigation.IsDirty(highcharts))
                this.h.Add("keyboardNavigation", this.KeyboardNavigation.ToHashtable(highcharts));
            if (this.Point.IsDirty(highcharts))
                this.h.Add("point", this.Point.ToHashtable(highcharts));
            // Named settings take precedence. A custom field whose key is already present is
            // skipped, so CustomFields["enabled"] is ignored once Enabled was set.
            if (this.CustomFields.Count > 0)
                foreach (Object k in this.CustomFields.Keys)
                    if (!this.h.ContainsKey(k))
                        this.h.Add(k, this.CustomFields[k]);
            return this.h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes only what ToHashtable already gathered. If it runs before that, or
            // nothing changed, the result is an empty string.
            if (this.h.Count > 0)
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            return "";
        }
        /// <summary>
        /// Building and caching the table is a side effect of this check.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
