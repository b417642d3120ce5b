namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    /// <summary>
    /// Point-grouping options for a track. Defaults are: algorithm Minmax, enabled, a timespan of
    /// 15, grouping on "y".
    /// </summary>
    public class AreasplinerangeSeriesSonificationContextTracksPointGrouping : BaseObject
    {
        private Hashtable h = new Hashtable();
        public AreasplinerangeSeriesSonificationContextTracksPointGrouping()
        {
            Algorithm = Algorithm_DefaultValue = AreasplinerangeSeriesSonificationContextTracksPointGroupingAlgorithm.Minmax;
            Enabled = Enabled_DefaultValue = true;
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new Hashtable();
        }
        public AreasplinerangeSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }

        private AreasplinerangeSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        /// <summary>
        /// The property is nullable. Setting it to null differs from the true default and writes
        /// "enabled": null.
        /// </summary>
        public bool? Enabled { get; set; }

        private bool? Enabled_DefaultValue { get; set; }
        public double? GroupTimespan { get; set; }

        private double? GroupTimespan_DefaultValue { get; set; }
        public string Prop { get; set; }

        private string Prop_DefaultValue { get; set; }
        /// <summary>
        /// <p>Set an object containing custom properties for the AreasplinerangeSeriesSonificationContextTracksPointGrouping object, e.g. <code>options.customProperty = 'updatedSetting'</code>. This is useful for adding additional options that are supported by the Highsoft Web MVC API, but for some reason not yet implemented in the wrapper API. For example, it can also be handy if the default options are changed for the Highcharts JavaScript library, and the change has not been updated in the wrapper API.</p>
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Builds and caches the non-default options. Later edits are ignored once the cache has
        /// any entry.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Enum names are sent with a lowercased first letter, e.g. Minmax becomes "minmax".
            if (Algorithm != Algorithm_DefaultValue)
            {
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
            // The nullable comparison treats null as different from 15, so null is written out
            // explicitly.
            if (GroupTimespan != GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", GroupTimespan);
            }
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }
            // Typed keys win over custom fields with the same name.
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
        /// Returns an empty string until the table has been built.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
