using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <p>Different grouping algorithms have different use cases where they perform well or not so well. Therefore there is no &quot;best&quot; grouping option. It is important to test the different algorithms against your specific use case.</p>
    /// </summary>
    public class PyramidSeriesSonificationContextTracksPointGrouping: BaseObject
    {
        /// <summary>
        /// Cache of collected options. After the first non-empty build, later changes to Algorithm,
        /// Enabled, GroupTimespan or Prop are ignored.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>Initializes a new instance of the <see cref="PyramidSeriesSonificationContextTracksPointGrouping" /> class.</summary>
        public PyramidSeriesSonificationContextTracksPointGrouping()
        {
            // None of these defaults is ever emitted. For example, GroupTimespan left at 15 is
            // absent from the JSON, while 30 produces "groupTimespan":30.
            this.Algorithm = this.Algorithm_DefaultValue = PyramidSeriesSonificationContextTracksPointGroupingAlgorithm.Minmax;
            this.Enabled = this.Enabled_DefaultValue = true;
            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
            this.Prop = this.Prop_DefaultValue = "y";
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// <p>Algorithm used to group data.</p>
        /// </summary>
        /// <value>The algorithm.</value>
        public PyramidSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }
        private PyramidSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

        /// <summary>
        /// <p>Enables or disables point grouping.</p>
        /// </summary>
        /// <value>The enabled.</value>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// <p>Duration of each mapping when calculating gaps in pitch.</p>
        /// </summary>
        /// <value>The group timespan.</value>
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }

        /// <summary>
        /// <p>Property to use when getting mapped data points. The default should be used with most data sets.</p>
        /// </summary>
        /// <value>The prop.</value>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        /// <summary>
        /// <p>x Specifies CustomFields.</p>
        /// </summary>
        public System.Collections.Hashtable CustomFields
        {
            get;
            set;
        }

        /// <summary>
        /// Collects only the grouping options that differ from their defaults, then adds custom
        /// fields whose keys are not already used.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if(this.h.Count > 0) {
                return this.h;
            }
            
            // The enum is sent as its member name with the first character lowered, so the JSON
            // carries the name rather than the numeric value.
            if(this.Algorithm != this.Algorithm_DefaultValue) {
                this.h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            }
            // Nullable comparison: Enabled = false is emitted, true is not, and null also differs
            // from the default and is emitted as null.
            if(this.Enabled != this.Enabled_DefaultValue) {
                this.h.Add("enabled", this.Enabled);
            }
            // A null GroupTimespan differs from the default of 15, so it is emitted as
            // "groupTimespan":null.
            if(this.GroupTimespan != this.GroupTimespan_DefaultValue) {
                this.h.Add("groupTimespan", this.GroupTimespan);
            }
            if(this.Prop != this.Prop_DefaultValue) {
                this.h.Add("prop", this.Prop);
            }
            // Named options take precedence over custom fields of the same key.
            if(this.CustomFields.Count > 0) {
                foreach(var field in this.CustomFields.Keys) {
                    if(!this.h.ContainsKey(field)) {
                        this.h.Add(field, this.CustomFields[field]);
                    }
                }
            }
            return this.h;
        }

        /// <summary>
        /// Serializes only the cache, giving an empty string until ToHashtable has filled it.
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
        /// Building the table decides dirtiness and also fills the cache that ToJSON reads.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
