/*
 * Builds the point-grouping options table. Each of Algorithm, Enabled, GroupTimespan and Prop is
 * written only when it differs from the default stored in its paired _DefaultValue property.
 * ToHashtable adds the changed options under camel-case keys, then any CustomFields keys not
 * already used, and caches the table in h. IsDirty is true once any option differs, and ToJSON
 * serializes the cached table.
 */
using Newtonsoft.Json;
using System.Linq.Expressions;

namespace Highsoft.Web.Mvc.Charts
{
    public class WindbarbSeriesSonificationTracksPointGrouping : BaseObject 
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public WindbarbSeriesSonificationTracksPointGrouping()
        {
            // Each default is captured once here, so assigning the default value back later, such
            // as GroupTimespan = 15, leaves the option out of the output.
            Algorithm = Algorithm_DefaultValue = WindbarbSeriesSonificationTracksPointGroupingAlgorithm.Minmax;
            Enabled = Enabled_DefaultValue = true;
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new System.Collections.Hashtable();
        }
        
        public WindbarbSeriesSonificationTracksPointGroupingAlgorithm Algorithm { get; set; }
        private WindbarbSeriesSonificationTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }                
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }        

        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }        

        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }        
        public System.Collections.Hashtable CustomFields { get; set; }
    
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (Algorithm != Algorithm_DefaultValue)
            {
                // The enum is compared by value. The text written is the member name passed
                // through highcharts.FirstCharacterToLower, so this is the only option in this
                // class that reads the highcharts argument.
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
    
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
    
            // This is a nullable comparison: GroupTimespan = null differs from 15 and writes
            // "groupTimespan": null, while 30 writes 30.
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
                foreach (var x in CustomFields.Keys)
                {
                    if (!h.ContainsKey(x))
                    {
                        h.Add(x, CustomFields[x]);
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
