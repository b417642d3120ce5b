using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts {
    /// <summary>
    /// Accessibility options for one line series. Only values that differ from the constructor
    /// defaults, nested objects that report changes, and custom fields go into the table that is
    /// sent to the chart.
    /// </summary>
    public class LineSeriesAccessibility : BaseObject {
        /// <summary>
        /// Built on the first call to ToHashtable or IsDirty that finds something to send, then
        /// reused. ToJSON serialises this same table.
        /// </summary>
        Hashtable h = new Hashtable();


        /// <summary>
        /// Each default is also kept in a private twin so that ToHashtable can tell a set value
        /// from an untouched one. Assigning null to a string option still differs from "", so it is
        /// sent as null.
        /// </summary>
        public LineSeriesAccessibility() {
            Description = Description_DefaultValue = "";
            DescriptionFormat = DescriptionFormat_DefaultValue = "";
            Enabled = Enabled_DefaultValue = null;
            ExposeAsGroupOnly = ExposeAsGroupOnly_DefaultValue = null;
            KeyboardNavigation = KeyboardNavigation_DefaultValue = new LineSeriesAccessibilityKeyboardNavigation();
            Point = Point_DefaultValue = new LineSeriesAccessibilityPoint();
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Description for the series to add to assistive technology.
        /// </summary>
        public System.String Description { get; set; }
        private System.String Description_DefaultValue { get; set; }

        /// <summary>
        /// Format for the screen reader description.
        /// </summary>
        public System.String DescriptionFormat { get; set; }
        private System.String DescriptionFormat_DefaultValue { get; set; }

        /// <summary>
        /// Enable accessibility for this series. If set, it overrides chart-wide
        ///
        /// &lt;ref&gt;accessibility.enabled&lt;/ref&gt;
        /// .
        /// </summary>
        public System.Boolean? Enabled { get; set; }
        private System.Boolean? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// Elements are grouped by default if `keyboardNavigation.enabled` is true.
        /// Set to false to enable navigation between points without grouping them.
        /// When using `linkedTo` series, the linked series' navigation overwrites
        /// the parent series' navigation, in which case this may be set as an option
        /// on only one series. Also, keep in mind that when another series' elements
        /// are grouped, all linked series' navigation is disabled.
        ///
        /// NOTE: Since 10.3.7, this option has been superseded by
        ///
        /// &lt;ref&gt;series.exposeElementToA11y&lt;/ref&gt;
        /// but will still override it
        /// if set.
        /// </summary>
        public System.Boolean? ExposeAsGroupOnly { get; set; }
        private System.Boolean? ExposeAsGroupOnly_DefaultValue { get; set; }

        /// <summary>
        /// Keyboard navigation options for the series. Keyboard navigation is
        /// disabled by default, and you need to enable it per series. To enable it,
        /// make sure at least one series in the chart has
        ///
        /// `accessibility.keyboardNavigation.enabled` set to `true`.
        /// </summary>
        public LineSeriesAccessibilityKeyboardNavigation KeyboardNavigation { get; set; }
        private LineSeriesAccessibilityKeyboardNavigation KeyboardNavigation_DefaultValue { get; set; }

        /// <summary>
        /// Allows you to override the screen reader description of all points in
        /// the series. The `accessibility.point` options take a functions
        /// returning a string. This string will be used as the point
        /// description in screen reader mode. Available data in the formatter is:
        /// - `pointDescriptionFormatter`: Supply a custom formatter for each point,
        /// overriding the default behaviour of using them all from the module.
        /// - `valueDecimals`: number of decimals in the default number
        /// formatting.
        /// - `valuePrefix`: text prefix for the point's value in the description.
        /// - `valueSuffix`: text suffix for the point's value.
        /// - `xDateFormat`: the date format of for the default `dateTime`
        /// formatting. Formatting of x-axis dates for axes are controlled
        /// separately.
        /// </summary>
        public LineSeriesAccessibilityPoint Point { get; set; }
        private LineSeriesAccessibilityPoint Point_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// A table that already holds entries is returned as it is. Hashtable.Add throws on a
        /// duplicate key, so filling it a second time would fail. Changes made after the first fill
        /// are not picked up.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0)
                return h;

            if ((Description != Description_DefaultValue)) {
                h.Add("description", Description);
            }

            if ((DescriptionFormat != DescriptionFormat_DefaultValue)) {
                h.Add("descriptionFormat", DescriptionFormat);
            }

            if ((Enabled != Enabled_DefaultValue)) {
                h.Add("enabled", Enabled);
            }

            if ((ExposeAsGroupOnly != ExposeAsGroupOnly_DefaultValue)) {
                h.Add("exposeAsGroupOnly", ExposeAsGroupOnly);
            }

            // Nested objects are checked through IsDirty rather than by reference, so editing the
            // default instance is enough to send them. A null here throws.
            if (KeyboardNavigation.IsDirty(highcharts)) {
                h.Add("keyboardNavigation", KeyboardNavigation.ToHashtable(highcharts));
            }

            if (Point.IsDirty(highcharts)) {
                h.Add("point", Point.ToHashtable(highcharts));
            }

            // Custom fields are added last and skip any key that is already present, so a built-in
            // option wins over a custom field of the same name. String keys compare
            // case-sensitively, so "Enabled" would be added next to "enabled".
            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Serialises only what ToHashtable or IsDirty has already built. Called before them, or
        /// when nothing differs from the defaults, it returns an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }

        /// <summary>
        /// The local table is the cached field, so this check also fills it for later ToHashtable
        /// and ToJSON calls.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) {
            var h = ToHashtable(highcharts);
            return (h.Count > 0);
        }
    }
}
