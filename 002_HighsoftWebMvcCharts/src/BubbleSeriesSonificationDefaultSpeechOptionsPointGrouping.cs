/*
 * Builds the option table for point grouping. Algorithm, Enabled, GroupTimespan and Prop are each
 * written only when they differ from their constructor defaults. CustomFields entries then fill
 * the keys still free. The result is cached in h, which IsDirty measures and ToJSON serializes,
 * and it is not rebuilt once it has entries.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public class BubbleSeriesSonificationDefaultSpeechOptionsPointGrouping : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public BubbleSeriesSonificationDefaultSpeechOptionsPointGrouping()
        {
            // Algorithm defaults to the enum's zero value, so choosing that member writes no
            // "algorithm" key.
            Algorithm = Algorithm_DefaultValue = default(BubbleSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm);
            
            Enabled = Enabled_DefaultValue = true;
            
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new System.Collections.Hashtable();
        }
        public BubbleSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm { get; set; }
        private BubbleSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; } 
        public System.Collections.Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            if (Algorithm != Algorithm_DefaultValue)
            {
                // The member's name passes through highcharts.FirstCharacterToLower, so the
                // highcharts argument must be non-null whenever Algorithm differs from its
                // default.
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            // Enabled is nullable. False is written as false, and null also differs from true, so
            // it is written as a null value.
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
            // GroupTimespan is compared as a double?: 15.0 equals the default and is skipped,
            // while 30 writes "groupTimespan": 30.
            if (GroupTimespan != GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", GroupTimespan);
            }
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }
            
            // Custom entries never overwrite named keys. For example, CustomFields["prop"] is
            // skipped when Prop was written.
            if (CustomFields.Count > 0)
            {
                foreach (object customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
            }
            
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns "" unless a build has already filled h.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Checking also builds and caches the table, so a later ToJSON call returns JSON.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
