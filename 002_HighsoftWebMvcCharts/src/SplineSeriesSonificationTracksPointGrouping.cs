using Newtonsoft.Json;
using System.Collections;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Data grouping is the concept of sonifying groups of data points
    /// rather than individual points, to improve performance and
    /// put more emphasis on the larger trends.
    /// </summary>
    public class SplineSeriesSonificationTracksPointGrouping
        : BaseObject
    {
        /// <summary>
        /// Declarative configuration for algorithms used for calculating
        /// the aggregated values used to sonify each group.
        /// </summary>
        public SplineSeriesSonificationTracksPointGroupingAlgorithm Algorithm { get; set; }
        private SplineSeriesSonificationTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        public System.Nullable<bool> Enabled { get; set; }
        private System.Nullable<bool> Enabled_DefaultValue { get; set; }
        /// <summary>
        /// Milliseconds in time to group each sonify based on.
        /// </summary>
        public System.Nullable<double> GroupTimespan { get; set; }
        private System.Nullable<double> GroupTimespan_DefaultValue { get; set; }
        /// <summary>
        /// The data property to sonify each group in the series by.
        /// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor
        /// </summary>
        public SplineSeriesSonificationTracksPointGrouping()
            : base()
        {
            // These values are also the baselines, so assigning the same value, for example
            // GroupTimespan = 15, produces no output.
            this.Algorithm = this.Algorithm_DefaultValue = SplineSeriesSonificationTracksPointGroupingAlgorithm.Minmax;
            this.Enabled = this.Enabled_DefaultValue = true;
            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
            this.Prop = this.Prop_DefaultValue = "y";
            this.CustomFields = new System.Collections.Hashtable();

        }

        /// <summary>
        /// A property is written only when it differs from its constructor value.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            if (this.Algorithm != this.Algorithm_DefaultValue)
            {
                // The enum name is lower-cased at its first character to match the client option.
                // For example, Minmax becomes "minmax".
                this.h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            }
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }
            // A nullable comparison counts null as different from 15, so setting GroupTimespan to
            // null emits "groupTimespan": null.
            if (this.GroupTimespan != this.GroupTimespan_DefaultValue)
            {
                this.h.Add("groupTimespan", this.GroupTimespan);
            }
            // Strings compare by value, so a new string "y" still counts as the default.
            if (this.Prop != this.Prop_DefaultValue)
            {
                this.h.Add("prop", this.Prop);
            }
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // Typed keys such as "prop" take precedence over a custom field with the same
                    // name.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // This returns "" unless ToHashtable has already filled the table.
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
