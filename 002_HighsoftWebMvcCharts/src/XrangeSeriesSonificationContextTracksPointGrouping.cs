using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for the point grouping applied one this track. Grouping
    /// <para>means</para> that if there are multiple consecutive points falling
    /// <para>within</para> a predefined timespan, they will be played as one
    /// <para>sound.</para><para></para><para>Requires Highcharts Sonification module.</para>
    /// </summary>
    public class XrangeSeriesSonificationContextTracksPointGrouping : BaseObject
    {
        /// <summary>
        /// Cache of emitted options. Once filled it is returned unchanged on later calls.
        /// </summary>
        Hashtable h = new Hashtable();

        public XrangeSeriesSonificationContextTracksPointGrouping()
        {
            this.Algorithm = this.Algorithm_DefaultValue = XrangeSeriesSonificationContextTracksPointGroupingAlgorithm.Minmax;
            this.Enabled = this.Enabled_DefaultValue = true;
            // The default timespan is 15 milliseconds. Any other value, such as 20, is emitted as
            // "groupTimespan": 20.
            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
            this.Prop = this.Prop_DefaultValue = "y";
            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// <para>The grouping algorithm to use for the given track.</para>
        /// </summary>
        /// <value>XrangeSeriesSonificationContextTracksPointGroupingAlgorithm</value>
        public XrangeSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }
        private XrangeSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        /// <value>bool</value>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        /// <summary>
        /// <para>The time window in milliseconds for the point grouping.</para>
        /// <para>If there are multiple points falling within this time</para>
        /// <para>window, they will be played as one sound.</para>
        /// </summary>
        /// <value>double</value>
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }
        /// <summary>
        /// <para>The property to group the point by. This property is</para>
        /// <para>used when building the new option for the instrument</para>
        /// <para>triggered by each group.</para>
        /// </summary>
        /// <value>string</value>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        /// <value>Hashtable</value>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Emits only the options that differ from their defaults, then custom fields under unused
        /// keys.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A filled table is returned as is, so changes after the first non-empty call are not
            // reflected.
            if (h.Count > 0)
            {
                return h;
            }
            if (Algorithm != Algorithm_DefaultValue)
            {
                // The enum name is sent with its first letter lowered, so a value named MinMax
                // would be written as "minMax".
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
            // Nullable double equality holds only when both are null or both hold the same value,
            // so 15.0 emits nothing.
            if (GroupTimespan != GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", GroupTimespan);
            }
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }
            if (CustomFields.Count > 0)
            {
                // A custom key that repeats a named option, for example "prop", is ignored when
                // that option was already added.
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
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// True when any grouping option differs from its default or a custom field exists.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
