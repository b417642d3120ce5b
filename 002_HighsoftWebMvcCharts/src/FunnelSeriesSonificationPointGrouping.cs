/*
 * Carries series-level point-grouping options (algorithm, enabled, groupTimespan, prop). The
 * constructor assigns the defaults Minmax, true, 15 and "y" to both each public property and its
 * private mirror. ToHashtable emits only the entries that differ, plus custom fields, and caches
 * the result in h, which ToJSON and IsDirty then rely on.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class FunnelSeriesSonificationPointGrouping : BaseObject
    {
        public FunnelSeriesSonificationPointGrouping()
        {
            Algorithm = Algorithm_DefaultValue = FunnelSeriesSonificationPointGroupingAlgorithm.Minmax;
            Enabled = Enabled_DefaultValue = true;
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new Hashtable();
        }
        private Hashtable h = new System.Collections.Hashtable();
        public FunnelSeriesSonificationPointGroupingAlgorithm Algorithm { get; set; }
        private FunnelSeriesSonificationPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        public Boolean? Enabled { get; set; }
        private Boolean? Enabled_DefaultValue { get; set; }
        public Double? GroupTimespan { get; set; }
        private Double? GroupTimespan_DefaultValue { get; set; }
        public String Prop { get; set; }
        private String Prop_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Because the cached table is returned once it has entries, set every property before
            // the first IsDirty or ToHashtable call; later edits are not picked up.
            if (h.Count > 0)
            {
                return h;
            }
            if (!Algorithm.Equals(Algorithm_DefaultValue))
            {
                h.Add(@"algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            if (!Enabled.Equals(Enabled_DefaultValue))
            {
                h.Add(@"enabled", Enabled);
            }
            // Double? Equals compares values, so 15 and 15.0 are equal and nothing is written,
            // while null differs from 15 and is written.
            if (!GroupTimespan.Equals(GroupTimespan_DefaultValue))
            {
                h.Add(@"groupTimespan", GroupTimespan);
            }
            // Prop "y" is skipped; "x" is written as prop with the value "x".
            if (Prop != Prop_DefaultValue)
            {
                h.Add(@"prop", Prop);
            }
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
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
