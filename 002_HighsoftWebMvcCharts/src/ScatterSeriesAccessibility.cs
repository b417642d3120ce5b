namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for the series accessibility.
    /// </summary>
    public class ScatterSeriesAccessibility : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// Initializes a new instance of the <see cref="ScatterSeriesAccessibility" /> class.
        /// </summary>
        public ScatterSeriesAccessibility()
        {
            // Each property starts equal to its private default, so a fresh object yields an empty
            // table and serializes to nothing; only values changed later are emitted.
            Description = Description_DefaultValue = "";
            DescriptionFormat = DescriptionFormat_DefaultValue = "";
            Enabled = Enabled_DefaultValue = default(bool?);
            ExposeAsGroupOnly = ExposeAsGroupOnly_DefaultValue = default(bool?);
            KeyboardNavigation = KeyboardNavigation_DefaultValue = new ScatterSeriesAccessibilityKeyboardNavigation();
            Point = Point_DefaultValue = new ScatterSeriesAccessibilityPoint();
            CustomFields = new System.Collections.Hashtable();
        }
     
        /// <summary>
        /// Description of the series to provide extra context for non-visual users. Use `accessibility.point.descriptionFormatter` for a formatter callback for describing individual data points.
        /// </summary>
        public string Description { get; set; }
    
        private string Description_DefaultValue { get; set; }
        /// <summary>
        /// Format to use for describing the series to assistive technology.
        /// </summary>
        public string DescriptionFormat { get; set; }
    
        private string DescriptionFormat_DefaultValue { get; set; }
        /// <summary>
        /// Enable or disable accessibility features for the series.
        /// </summary>
        public bool? Enabled { get; set; }
    
        private bool? Enabled_DefaultValue { get; set; }
        /// <summary>
        /// Expose only the series element to screen readers, not its points. When not grouped, the individual points must be focusable for users of assistive devices.
        /// </summary>
        public bool? ExposeAsGroupOnly { get; set; }
    
        private bool? ExposeAsGroupOnly_DefaultValue { get; set; }
        /// <summary>
        /// Options for keyboard navigation.
        /// </summary>
        public ScatterSeriesAccessibilityKeyboardNavigation KeyboardNavigation { get; set; }
    
        private ScatterSeriesAccessibilityKeyboardNavigation KeyboardNavigation_DefaultValue { get; set; }
     
        /// <summary>
        /// Accessibility options for an individual point.
        /// 
        /// Individual point accessibility options are by default pulled from the series, but this option allows overriding these options on individual points.
        /// </summary>
        public ScatterSeriesAccessibilityPoint Point { get; set; }
    
        private ScatterSeriesAccessibilityPoint Point_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
            // The table is filled once; while it holds any entry it is returned unchanged, so
            // property changes made after the first call are not reflected.
            if (h.Count > 0) {
                return h;
            }

            // Strings compare by value: setting "" again counts as unset, while null differs from
            // the "" default and is written as a null value.
            if (Description != Description_DefaultValue) {
                h.Add("description", Description);
            }

            if (DescriptionFormat != DescriptionFormat_DefaultValue) {
                h.Add("descriptionFormat", DescriptionFormat);
            }

            // Default is null, so an explicit false is still written out.
            if (Enabled != Enabled_DefaultValue) {
                h.Add("enabled", Enabled);
            }

            if (ExposeAsGroupOnly != ExposeAsGroupOnly_DefaultValue) {
                h.Add("exposeAsGroupOnly", ExposeAsGroupOnly);
            }

            // KeyboardNavigation and Point must be non-null here. IsDirty builds the child's
            // table, so the ToHashtable call that follows returns that same cached table.
            if (KeyboardNavigation.IsDirty(highcharts)) {
                h.Add("keyboardNavigation", KeyboardNavigation.ToHashtable(highcharts));
            }
            if (Point.IsDirty(highcharts)) {
                h.Add("point", Point.ToHashtable(highcharts));
            }


            // Custom keys are added only when no typed option used the same key, so typed options
            // win on a clash.
            if (CustomFields.Count > 0) {
                foreach (object key in CustomFields.Keys) {
                    if (!h.ContainsKey(key))
                        h.Add(key, CustomFields[key]);
                }
            }

            return h;
        }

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
