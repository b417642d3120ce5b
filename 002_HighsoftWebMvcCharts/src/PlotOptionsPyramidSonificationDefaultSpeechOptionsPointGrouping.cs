/*
 * Holds the point-grouping settings plus free-form extra fields, and turns the ones changed from
 * their defaults into a Hashtable that Newtonsoft.Json can serialize. The constructor gives each
 * property and its private default twin the same value, and ToHashtable emits a key only where the
 * two differ. The result is built once into the field h and reused. IsDirty or ToHashtable must
 * run before ToJSON, or ToJSON returns an empty string.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPyramidSonificationDefaultSpeechOptionsPointGrouping : BaseObject
    {
        /// <summary>
        /// Cache shared by all three methods. Once it holds any entry, ToHashtable returns it as
        /// is, so property edits made afterwards never reach the output.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
		
		public PlotOptionsPyramidSonificationDefaultSpeechOptionsPointGrouping()
        {
            // Each default twin starts equal to its property, so a fresh instance produces an
            // empty table and IsDirty is false.
            Algorithm = Algorithm_DefaultValue = PlotOptionsPyramidSonificationDefaultSpeechOptionsPointGroupingAlgorithm.Minmax;
            Enabled = Enabled_DefaultValue = true;
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new System.Collections.Hashtable();
        }
		
		public PlotOptionsPyramidSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm { get; set; }
        private PlotOptionsPyramidSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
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
            
            // The enum name is passed through highcharts.FirstCharacterToLower. Leaving Algorithm
            // at Minmax adds nothing.
            if (Algorithm != Algorithm_DefaultValue)
            {
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            
            // This is a nullable comparison. Enabled = false gives false != true and adds
            // "enabled": false, and Enabled = null also differs from true and adds a null value.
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
                foreach (var key in CustomFields.Keys)
                {
                    // Custom keys only fill gaps. A custom "prop" entry is dropped whenever Prop
                    // was changed, because the built-in key is already present.
                    if(!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }

            }

            return h;
        }
		
		
		internal override string ToJSON(Highcharts highcharts)
        {
            // Reads the cache only and never builds it.
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }
		
		
		internal override bool IsDirty(Highcharts highcharts)
        {
            // Testing builds and caches the table as a side effect. A parent that then calls
            // ToHashtable gets this same instance back.
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
