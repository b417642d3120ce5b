using System;
using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Whether to group the data points by time to improve performance.
    /// </summary>
    public class ScatterSeriesSonificationDefaultInstrumentOptionsPointGrouping : BaseObject
    {
        
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        /// <summary>
        /// Constructs a new ScatterSeriesSonificationDefaultInstrumentOptionsPointGrouping object.
        /// You can set the properties on the object directly, using the addOptions function on the Highcharts object, or when you add
        /// the object to its parent object.
        /// </summary>

        public ScatterSeriesSonificationDefaultInstrumentOptionsPointGrouping()
        {
            var defaultAlgorithm = ScatterSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm.Minmax;
            Algorithm_DefaultValue = ScatterSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm.Minmax;
            Algorithm = defaultAlgorithm;
            Enabled_DefaultValue = true;
            Enabled = true;
            GroupTimespan_DefaultValue = 15;
            GroupTimespan = 15;
            Prop_DefaultValue = "y";
            Prop = "y";
            CustomFields = new System.Collections.Hashtable();
        }

        public ScatterSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm {get; set;}
        private ScatterSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm_DefaultValue {get; set;}
        /// <summary>
        /// Whether to group the data points by time to improve performance.
        /// </summary>
        public bool? Enabled {get; set;}
        private bool? Enabled_DefaultValue {get; set;}
        /// <summary>
        /// The smallest duration for a data group. Unit is milliseconds.
        /// </summary>
        public double? GroupTimespan {get; set;}
        private double? GroupTimespan_DefaultValue {get; set;}
        /// <summary>
        /// The point option key to group.
        /// </summary>
        public string Prop {get; set;}
        private string Prop_DefaultValue {get; set;}
        /// <summary>
        /// Allow any other fields to be stored in the object.
        /// </summary>
        public System.Collections.Hashtable CustomFields {get; set;}
        /// <summary>
        /// Method to convert the object to Hashtable which is sutiable format to use for JSON conversion.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (Algorithm != Algorithm_DefaultValue)
            {
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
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
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Method to convert the object to JSON format of hashtable data. This is used when generating the client-side code.
        /// </summary>
        internal override System.String ToJSON(Highcharts highcharts) {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Method to check, whether the object has been modified.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
        
    }
}
