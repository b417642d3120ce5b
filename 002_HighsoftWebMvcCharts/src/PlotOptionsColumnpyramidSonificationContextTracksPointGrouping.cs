using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <div class="highcharts-description">
    ///             Sets the point grouping for the context track
    ///         </div>
    /// </summary>
    public class PlotOptionsColumnpyramidSonificationContextTracksPointGrouping : BaseObject
    {
        
        /// <summary>
        /// Creates an instance of PlotOptionsColumnpyramidSonificationContextTracksPointGrouping, and initializes all properties to their corresponding default values.
        /// </summary>
        public PlotOptionsColumnpyramidSonificationContextTracksPointGrouping()
        {
            // Each property and its _DefaultValue twin start out equal, so a fresh instance writes
            // nothing; only settings changed afterwards reach the output.
            Algorithm = Algorithm_DefaultValue = 0;
            Enabled = Enabled_DefaultValue = true;
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Table filled by ToHashtable and read by ToJSON and IsDirty.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// <div class="highcharts-description">
        ///             The algorithm used for grouping points. Only the `minmax` algorithm
        ///             is supported for now.
        ///         </div>
        /// </summary>
        public PlotOptionsColumnpyramidSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }
        /// <summary>
        /// Baseline for Algorithm; the enum member with value 0 counts as unchanged.
        /// </summary>
        private PlotOptionsColumnpyramidSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

        /// <summary>
        /// <div class="highcharts-description">
        ///             Whether to enable dynamic point grouping when the context track's
        ///             duration is longer than the timespan between two first points.
        ///         </div>
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// <div class="highcharts-description">
        ///             The duration in milliseconds that determines which points will be
        ///             put to the same group.
        ///         </div>
        /// </summary>
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }

        /// <summary>
        /// <div class="highcharts-description">
        ///             In `minmax` grouping algorithm (`options.sonification.pointGrouping.algorithm`),
        ///             the point property is compared to find the minimum and maximum values in each group.
        ///         </div>
        /// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        /// Optional custom fields
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Adds only properties whose value differs from its default, then custom fields. If the
        /// table already has entries, it is returned as it stands.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            else
            {
                // Enum names are sent with the first letter lowered, so a member named Minmax
                // becomes "minmax".
                if ((Algorithm != Algorithm_DefaultValue))
                {
                    h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
                }
                // Nullable comparison: setting Enabled to null also counts as a change from true
                // and writes a null value.
                if ((Enabled != Enabled_DefaultValue))
                {
                    h.Add("enabled", Enabled);
                }
                // Equal values are left out, so setting GroupTimespan to 15 again writes nothing.
                if ((GroupTimespan != GroupTimespan_DefaultValue))
                {
                    h.Add("groupTimespan", GroupTimespan);
                }
                if ((Prop != Prop_DefaultValue))
                {
                    h.Add("prop", Prop);
                }
                // Custom fields never replace a key already taken by a typed property; for example
                // a custom "prop" is dropped when Prop is changed.
                if (CustomFields.Count > 0)
                {
                    foreach (object key in CustomFields.Keys)
                    {
                        if (!h.ContainsKey(key))
                        {
                            h.Add(key, CustomFields[key]);
                        }
                    }
                }
                return h;
            }
        }
        /// <summary>
        /// Serializes the table only when it already has entries; an empty table gives an empty
        /// string, not "{}".
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
                return JsonConvert.SerializeObject(h);
            else
                return "";
        }
        /// <summary>
        /// Dirty means at least one changed setting or custom field would be written.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
