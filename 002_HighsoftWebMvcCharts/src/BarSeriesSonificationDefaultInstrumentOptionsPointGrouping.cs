/*
 * Holds four point-grouping options plus custom fields and emits only values that differ from what
 * the constructor set. Scalars are compared by value through the lifted nullable and string
 * operators. Algorithm is compared by reference and written out as its ToString text passed
 * through highcharts.FirstCharacterToLower. The result is cached in h on the first non-empty
 * build.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class BarSeriesSonificationDefaultInstrumentOptionsPointGrouping: BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        public BarSeriesSonificationDefaultInstrumentOptionsPointGrouping()
        {
            Algorithm = Algorithm_DefaultValue = new BarSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm();
            Enabled = Enabled_DefaultValue = true;
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new System.Collections.Hashtable();
        }
    

        public BarSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm
        {
            get;
            set;
        }
    
        private BarSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm_DefaultValue
        {
            get;
            set;
        }
    

        public bool? Enabled
        {
            get;
            set;
        }
    
        private bool? Enabled_DefaultValue
        {
            get;
            set;
        }
    

        public double? GroupTimespan
        {
            get;
            set;
        }
    
        private double? GroupTimespan_DefaultValue
        {
            get;
            set;
        }
    

        /// <summary>Which data value should be the base for the grouping calculations.</summary>
        public string Prop
        {
            get;
            set;
        }
    
        private string Prop_DefaultValue
        {
            get;
            set;
        }
    
        public System.Collections.Hashtable CustomFields
        {
            get;
            set;
        }
    
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
        
            // The default is a separate instance kept in Algorithm_DefaultValue, so only assigning
            // a different instance emits "algorithm".
            if (Algorithm != Algorithm_DefaultValue)
            {
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            // Enabled set to false adds "enabled": false. Null also differs from true and adds a
            // null entry, while true is omitted.
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
            // Example: GroupTimespan 15 is omitted, 20 adds "groupTimespan": 20, and null adds a
            // null entry.
            if (GroupTimespan != GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", GroupTimespan);
            }
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }
            // A custom key equal to one of the four typed keys is skipped if that typed option was
            // emitted; otherwise it is added.
            if (CustomFields.Count > 0) {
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
    
        /// <summary>
        /// Serializes h compactly, or returns "" before h is filled.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h, Newtonsoft.Json.Formatting.None);
            }
        
            return "";
        }
    
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    
    }
}
