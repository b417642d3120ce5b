using System.Collections;
using System;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Point grouping for the default instrument. Each option is emitted only when it differs from
    /// the constructor default.
    /// </summary>
    public class AreasplinerangeSeriesSonificationDefaultInstrumentOptionsPointGrouping : BaseObject
    {
        /// <summary>
        /// A hashtable representing this object.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Create an instance of AreasplinerangeSeriesSonificationDefaultInstrumentOptionsPointGrouping with default options.
        /// </summary>
        public AreasplinerangeSeriesSonificationDefaultInstrumentOptionsPointGrouping()
        {
            // These defaults must match the client's own. A value equal to its default is never
            // sent.
            Algorithm = Algorithm_DefaultValue = AreasplinerangeSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm.Minmax;
            Enabled = Enabled_DefaultValue = true;
            // The default is 15, in milliseconds. Setting exactly 15 emits nothing, while 15.5 is
            // sent as 15.5.
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = "y";

            CustomFields = new Hashtable();
        }
        /// <summary>
        /// Get Algorithm. If using &quot;minmax&quot; this option defines what aspect should be sonified between the data points in the period defined by the `groupTimespan` setting.<br/>
        /// </summary>
        public AreasplinerangeSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm { get; set; }
        /// \cond DOXYGEN_IGNORE
        private AreasplinerangeSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        /// <summary>
        /// Get Enabled. This option is only considered in boost mode series. Normally when in boost mode, the sonification will use the already calculated `dataToPlay` array that only contains visible data points chosen by the boost module that aims to preserve the most interesting points to play. If this after point grouping is accounted for is set to `true` the point grouping will be recalculated to give a more narrow representation of all points, using the same logic as in non-boosted series.<br/>
        /// </summary>
        public System.Nullable<bool> Enabled { get; set; }
        /// \cond DOXYGEN_IGNORE
        private System.Nullable<bool> Enabled_DefaultValue { get; set; }
        /// <summary>
        /// Get GroupTimespan. Specifies the time in ms each group of points represent. Used to calculate to which group each point belongs. Defaults to 15 ms, or the minimum `noteDuration`, whichever is higher. Setting it to less than 15ms is not recommended as the ears may miss a beat.<br/>
        /// </summary>
        public System.Nullable<double> GroupTimespan { get; set; }
        /// \cond DOXYGEN_IGNORE
        private System.Nullable<double> GroupTimespan_DefaultValue { get; set; }
        /// <summary>
        /// Get Prop. If using the `minmax` algorithm, this property defines what property inside the grouped point to use when finding minimum/maximum.
        /// </summary>
        public string Prop { get; set; }
        /// \cond DOXYGEN_IGNORE
        private string Prop_DefaultValue { get; set; }
        /// <summary>
        /// Get or set the CustomFields parameter.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Get the Hashtable representation of this object.
        /// </summary>
        /// <param name="highcharts">The Highcharts object.</param>
        /// \cond DOXYGEN_IGNORE
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h holds any entry, it is returned unchanged. Properties changed afterwards are
            // not read again.
            if (h.Count > 0)
            {
                return h;
            }

            // The enum name is sent with a lower-case first letter, so Minmax is sent as "minmax".
            // This step requires highcharts to be non-null.
            if (Algorithm != Algorithm_DefaultValue)
            {
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }

            // This is a nullable comparison. Setting null differs from true and is emitted as a
            // JSON null, not omitted.
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }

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
                foreach (var customField in CustomFields.Keys)
                {
                    // Custom fields cannot replace a named key such as "algorithm" once it is set.
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
            }
            return h;
        }
        /// \endcond
        /// <summary>
        /// Get the JSON representation of this object.
        /// </summary>
        /// <param name="highcharts">The Highcharts object.</param>
        /// \cond DOXYGEN_IGNORE
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns the empty string rather than "{}" when nothing differs or ToHashtable has
            // not run.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// \endcond
        /// <summary>
        /// Does this object have properties which differ they the default values?
        /// </summary>
        /// <param name="highcharts">The Highcharts object.</param>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // This builds and caches h as a side effect.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
