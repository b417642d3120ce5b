namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for cluster info.
    /// </summary>
    public class ScatterSeriesClusterDataLabels : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// Initializes a new instance of the <see cref="ScatterSeriesClusterDataLabels" /> class.
        /// </summary>
        public ScatterSeriesClusterDataLabels()
        {
            // The enum defaults Center and Middle are the comparison baseline; only another member
            // is written.
            Align = Align_DefaultValue = ScatterSeriesClusterDataLabelsAlign.Center;
            Enabled = Enabled_DefaultValue = true;
            Format = Format_DefaultValue = "{point.clusterPointsAmount}";
            Inside = Inside_DefaultValue = true;
            Style = Style_DefaultValue = new System.Collections.Hashtable();
            VerticalAlign = VerticalAlign_DefaultValue = ScatterSeriesClusterDataLabelsVerticalAlign.Middle;
            CustomFields = new System.Collections.Hashtable();
        }
     
        /// <summary>
        /// The alignment of the data label compared to the cluster. Can be one of `left`, `center` or `right`.
        /// </summary>
        public ScatterSeriesClusterDataLabelsAlign Align { get; set; }
    
        private ScatterSeriesClusterDataLabelsAlign Align_DefaultValue { get; set; }
        /// <summary>
        /// Enable or disable the cluster info.
        /// </summary>
        public bool? Enabled { get; set; }
    
        private bool? Enabled_DefaultValue { get; set; }
        /// <summary>
        /// Format of the text label.
        /// </summary>
        public string Format { get; set; }
    
        private string Format_DefaultValue { get; set; }
        /// <summary>
        /// Enable or disable displaying the data label inside the cluster.
        /// </summary>
        public bool? Inside { get; set; }
    
        private bool? Inside_DefaultValue { get; set; }
        /// <summary>
        /// CSS styles for the cluster label.
        /// </summary>
        public System.Collections.Hashtable Style { get; set; }
    
        private System.Collections.Hashtable Style_DefaultValue { get; set; }
        /// <summary>
        /// Vertical alignment of a label. Can be one of `top`, `middle` or `bottom`.
        /// </summary>
        public ScatterSeriesClusterDataLabelsVerticalAlign VerticalAlign { get; set; }
    
        private ScatterSeriesClusterDataLabelsVerticalAlign VerticalAlign_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }

            if (Align != Align_DefaultValue)  {
                // Stored as the member name passed through highcharts.FirstCharacterToLower rather
                // than as the enum value, since the client option takes text such as `left`,
                // `center` or `right`.
                h.Add("align", highcharts.FirstCharacterToLower(this.Align.ToString()));
            }

            // Enabled and Inside default to true, so only false or null is written.
            if (Enabled != Enabled_DefaultValue) {
                h.Add("enabled", Enabled);
            }

            // Format defaults to "{point.clusterPointsAmount}"; only a different string, including
            // "", is written.
            if (Format != Format_DefaultValue) {
                h.Add("format", Format);
            }

            if (Inside != Inside_DefaultValue) {
                h.Add("inside", Inside);
            }

            // Assigning any other table, even an empty one, writes it, and so do entries added
            // to the default table in place.
            if (Style != Style_DefaultValue || Style.Count > 0) {
                h.Add("style", Style);
            }

            if (VerticalAlign != VerticalAlign_DefaultValue)  {
                h.Add("verticalAlign", highcharts.FirstCharacterToLower(this.VerticalAlign.ToString()));
            }


            // Custom fields cannot replace a key already set by the typed options above.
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
