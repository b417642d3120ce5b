namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Events fired on a cluster.
    /// </summary>
    public class ScatterSeriesClusterEvents : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// Initializes a new instance of the <see cref="ScatterSeriesClusterEvents" /> class.
        /// </summary>
        public ScatterSeriesClusterEvents()
        {
            // Empty text is the unset state, so an empty handler is never emitted; null differs
            // from it and is both stored and passed to AddFunction.
            DrillToCluster = DrillToCluster_DefaultValue = "";
            CustomFields = new System.Collections.Hashtable();
        }
     
        /// <summary>
        /// Fires on a cluster click. One parameter, `event`, is passed to the function, containing common event information plus:
        /// * point: hosting point.
        /// * target: chart instance.
        /// </summary>
        public string DrillToCluster { get; set; }
    
        private string DrillToCluster_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
            // Returning the cached table means AddFunction runs only on the first build that finds
            // a handler.
            if (h.Count > 0) {
                return h;
            }

            // The handler is JavaScript text; it goes into the table and is also passed to
            // highcharts.AddFunction under the key "drillToCluster".
            if (DrillToCluster != DrillToCluster_DefaultValue) {
                h.Add("drillToCluster", DrillToCluster);
                highcharts.AddFunction("drillToCluster", DrillToCluster);
            }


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
