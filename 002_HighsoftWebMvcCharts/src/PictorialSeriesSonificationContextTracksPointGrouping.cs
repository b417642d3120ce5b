/*
 * Turns point-grouping settings into a Hashtable for JSON: each of Algorithm, Enabled,
 * GroupTimespan and Prop is written only when it differs from its constructor value, and custom
 * fields fill keys not already taken. The table is cached in h, so after the first non-empty build
 * every call returns it unchanged. ToJSON serializes that cache and returns an empty string until
 * ToHashtable or IsDirty has filled it.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Linq.Expressions;
    using System.Web;
    using System.Collections;
    using System.Dynamic;
    using Newtonsoft.Json;

    /// <summary>Options for grouping the points before sonifying them.</summary>

    public class PictorialSeriesSonificationContextTracksPointGrouping : BaseObject
    {
        private Hashtable h = new Hashtable(); 
        public PictorialSeriesSonificationContextTracksPointGrouping()
        {
            // These values are the baseline every setting is compared against, so an object left
            // as constructed produces an empty table.
            this.Algorithm = Algorithm_DefaultValue = PictorialSeriesSonificationContextTracksPointGroupingAlgorithm.Minmax;
            this.Enabled = Enabled_DefaultValue = true;
            this.GroupTimespan = GroupTimespan_DefaultValue = 15;
            this.Prop = Prop_DefaultValue = "y";
            CustomFields = new Hashtable();
        }
    
        /// <summary>The algorithm used for point grouping.</summary>
    
        public PictorialSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }
        private PictorialSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
    
        /// <summary>Whether to use the point grouping or not.</summary>
    
        public bool? Enabled { get; set; }
        /// <summary>
        /// Being nullable, Enabled set to null differs from the true default and is written as a
        /// null "enabled" entry.
        /// </summary>
        private bool? Enabled_DefaultValue { get; set; }
    
        /// <summary>The smallest acceptable timespan in milliseconds for grouping points.</summary>
    
        public double? GroupTimespan { get; set; }
        /// <summary>
        /// GroupTimespan set to 15 is left out as equal to the default; set to 20 it appears as
        /// "groupTimespan": 20, and null is written as a null entry.
        /// </summary>
        private double? GroupTimespan_DefaultValue { get; set; }
    
        /// <summary>The point property used when looking for minimum or maximum points, when using one of the minmax algorithms.</summary>
    
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (this.Algorithm != Algorithm_DefaultValue)
            {
                // The enum is stored as its name passed through highcharts.FirstCharacterToLower,
                // not as its numeric value.
                h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            }
			if (this.Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", this.Enabled);
            }
			if (this.GroupTimespan != GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", this.GroupTimespan);
            }
			// Value equality on strings means Prop set to another "y" string writes nothing, while
			// "low" adds "prop": "low".
			if (this.Prop != Prop_DefaultValue)
            {
                h.Add("prop", this.Prop);
            }
            // Runs after the named settings and skips keys already present, so a changed "enabled"
            // is never replaced by a custom "enabled".
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Builds the table before counting, which leaves the cache filled for ToJSON.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
