using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts {
    /// <summary>
    /// Keyboard navigation switch for a line series. While Enabled stays null, nothing is sent.
    /// </summary>
    public class LineSeriesAccessibilityKeyboardNavigation : BaseObject {
        Hashtable h = new Hashtable();


        public LineSeriesAccessibilityKeyboardNavigation() {
            Enabled = Enabled_DefaultValue = null;
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Enable keyboard navigation for the series. Keyboard navigation is
        /// disabled by default, and you need to enable it per series. To enable it,
        /// make sure at least one series in the chart has
        ///
        /// `accessibility.keyboardNavigation.enabled` set to `true`.
        /// </summary>
        public System.Boolean? Enabled { get; set; }
        private System.Boolean? Enabled_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0)
                return h;

            // Any non-null Enabled is sent, whether it is true or false.
            if ((Enabled != Enabled_DefaultValue)) {
                h.Add("enabled", Enabled);
            }

            // A custom field named "enabled" is dropped when Enabled is set, because the built-in
            // key is added first.
            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }

        /// <summary>
        /// Fills and caches the table as a side effect, so ToJSON has something to serialise
        /// afterwards.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) {
            var h = ToHashtable(highcharts);
            return (h.Count > 0);
        }
    }
}
