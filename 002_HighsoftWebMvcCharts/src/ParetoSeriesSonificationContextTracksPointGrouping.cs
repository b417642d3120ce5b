/*
 * Builds the option table for point grouping on a Pareto series sonification context track. Only
 * settings that differ from the defaults set in the constructor are written, followed by any
 * custom fields. ToHashtable fills the private table h and returns that same table on later calls
 * while it holds entries. IsDirty reports whether it has any entries. ToJSON serializes whatever h
 * already holds, so ToHashtable or IsDirty must run first.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ParetoSeriesSonificationContextTracksPointGrouping : BaseObject
    {
        private Hashtable h = new Hashtable();

        public ParetoSeriesSonificationContextTracksPointGrouping()
        {
            // Each property and its default get the same value, so an untouched object writes no
            // entries.
            Algorithm = Algorithm_DefaultValue = ParetoSeriesSonificationContextTracksPointGroupingAlgorithm.Minmax;
            Enabled = Enabled_DefaultValue = true;
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// <p>The way to group the points.</p>
        ///
        /// <p>Default is <code>minmax</code>.</p>
        /// </summary>
        public ParetoSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }
        private ParetoSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

        /// <summary>
        /// <p>Enable point grouping under certain conditions.</p>
        ///
        /// <p>Defaults to <code>true</code>.</p>
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// <p>The time span (in milliseconds) within which points are grouped together.</p>
        ///
        /// <p>Default is 15ms.</p>
        /// </summary>
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }

        /// <summary>
        /// <p>The point property to consider when grouping the points.</p>
        ///
        /// <p>Default is <code>y</code>.</p>
        /// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h holds an entry, property changes made afterwards no longer reach the output.
            if (h.Count > 0)
            {
                return h;
            }

            if (Algorithm != Algorithm_DefaultValue) { h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString())); };
            if (Enabled != Enabled_DefaultValue) { h.Add("enabled", Enabled); };
            // Example: GroupTimespan 15 adds nothing and 20 adds groupTimespan 20, while null also
            // differs from 15 and adds a null entry.
            if (GroupTimespan != GroupTimespan_DefaultValue) { h.Add("groupTimespan", GroupTimespan); };
            if (Prop != Prop_DefaultValue) { h.Add("prop", Prop); };

            // Custom keys never replace a key written above, and CustomFields must not be null
            // because its Count is read without a check.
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
                return JsonConvert.SerializeObject(h);
            }

            // An empty string comes back when h was never filled or nothing differed from the
            // defaults.
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
