namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for keyboard navigation.
    /// </summary>
    public class ScatterSeriesAccessibilityKeyboardNavigation : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// Initializes a new instance of the <see cref="ScatterSeriesAccessibilityKeyboardNavigation" /> class.
        /// </summary>
        public ScatterSeriesAccessibilityKeyboardNavigation()
        {
            Enabled = Enabled_DefaultValue = default(bool?);
            CustomFields = new System.Collections.Hashtable();
        }
     
        /// <summary>
        /// Enable or disable keyboard navigation for the series. Keyboard navigation is also dependent on the `accessibility.keyboardNavigation.enabled` option.
        /// </summary>
        public bool? Enabled { get; set; }
    
        private bool? Enabled_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
            // Cached after the first non-empty build; later changes to Enabled or CustomFields are
            // ignored once it holds an entry.
            if (h.Count > 0) {
                return h;
            }

            // With a null default, true and false are both written; only an unset value is left
            // out.
            if (Enabled != Enabled_DefaultValue) {
                h.Add("enabled", Enabled);
            }


            if (CustomFields.Count > 0) {
                foreach (object key in CustomFields.Keys) {
                    if (!h.ContainsKey(key))
                        h.Add(key, CustomFields[key]);
                }
            }

            return h;
        }

        /// <summary>
        /// Serializes only the table built by an earlier ToHashtable call; with nothing collected
        /// it returns an empty string, not "{}".
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts) {
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }
}
