using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for the point grouping applied when initializing the data
    /// sonification. This option replaces the same options from the
    /// `responsive` object.
    /// </summary>
    public class StreamgraphSeriesSonificationTracksPointGrouping : BaseObject
    {
        /// <summary>
        /// Each option starts equal to its default: minmax, true, 15 and "y". A fresh object
        /// therefore produces no output.
        /// </summary>
        public StreamgraphSeriesSonificationTracksPointGrouping()
        {
            var aAlgorithm = StreamgraphSeriesSonificationTracksPointGroupingAlgorithm.Minmax;
            Algorithm_DefaultValue = StreamgraphSeriesSonificationTracksPointGroupingAlgorithm.Minmax;
            Algorithm = aAlgorithm;
            var aEnabled = true;
            Enabled_DefaultValue = aEnabled;
            Enabled = aEnabled;
            var aGroupTimespan = 15d;
            GroupTimespan_DefaultValue = aGroupTimespan;
            GroupTimespan = aGroupTimespan;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new System.Collections.Hashtable();
        }
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// The algorithm used for the grouping.
        /// </summary>
        public StreamgraphSeriesSonificationTracksPointGroupingAlgorithm Algorithm { get; set; }
        private StreamgraphSeriesSonificationTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        /// <summary>
        /// Enables the grouping.
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        /// <summary>
        /// The approximate time span, in milliseconds, in which points are
        /// grouped. The sonification will order and combine the raw data points
        /// given this time span. Useful when for example there are many data
        /// points within a short time span that create an overwhelming and
        /// confusing soundscape.
        /// </summary>
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }
        /// <summary>
        /// The data property to use for grouping.
        /// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        /// <summary>
        /// Provides the option to set custom options on object.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        #region Internals
        /// <summary>
        /// Writes only the options that differ from their defaults, then the custom fields. The
        /// table is built once and then returned unchanged.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // The enum name is written with its first letter lowered to match the client option
            // spelling, so a member named minmax is written as "minmax".
            if (Algorithm != Algorithm_DefaultValue)
            {
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            // Nullable comparison treats null as different from true, so setting Enabled to null
            // writes "enabled": null.
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
            // Only an exact value match counts as the default. For example, 15.0 is omitted, while
            // 15.5 or null is written.
            if (GroupTimespan != GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", GroupTimespan);
            }
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }
            // Typed options come first, so a custom field that reuses one of their keys is
            // skipped.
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
        /// <summary>
        /// Serializes only what ToHashtable has already stored. Before that call, or when the table
        /// stayed empty, the result is an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// <summary>
        /// Dirty means some option differs from its default or a custom field exists. Calling this
        /// also fills the cached table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
        #endregion
    }
}
