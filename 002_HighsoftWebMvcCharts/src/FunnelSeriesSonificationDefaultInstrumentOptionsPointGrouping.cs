using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Grouping options are emitted only when they differ from the defaults set in the constructor.
    /// </summary>
    public class FunnelSeriesSonificationDefaultInstrumentOptionsPointGrouping : BaseObject
    {
        /// <summary>
        /// The cached table is returned unchanged once it has any entry.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Wrapper class for all the properties on Charts Options's Funnel Series Sonification Default Instrument Options Point Grouping option.
        /// </summary>
        public FunnelSeriesSonificationDefaultInstrumentOptionsPointGrouping()
        {

            Algorithm = Algorithm_DefaultValue = FunnelSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm.Minmax;
            // Enabled is nullable, so setting it to null counts as a change from true and emits
            // "enabled": null.
            Enabled = Enabled_DefaultValue = true;
            // The span is in milliseconds, as the property documents. Setting it back to 15 leaves
            // it out of the output.
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Sets the algorithm to use when deciding what data is represented by
        /// each preset note - when there are more datapoints than notes to fit
        /// them in.
        /// 
        /// The minmax algorithm iterates through the data and picks the highest
        /// and lowest note per group, then plays those notes in their actual
        /// order.
        /// 
        /// The first algorithm just picks the first available option. Example:
        /// Say you have 1-minute data. You allow a group time span of 5 minutes.
        /// This means each measurement represents a 5 minute span, and a note -
        /// or five. Assuming a C-major scale, the first algorithm would just
        /// pick one C5 note per 5 minutes, as that's the first available one.
        /// The minmax algorithm would, on the other hand, just as often pick a
        /// C4, as long as that was the lowest datapoint within the given 5
        /// minutes, or a G5 if that was the highest.
        /// 
        /// 
        /// </summary>
        public FunnelSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm { get; set; }
        #nullable enable
        private FunnelSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        #nullable disable

        /// <summary>
        /// Set to true to enable grouping.
        /// 
        /// Highcharts Core and Highcharts Stock only.
        /// 
        /// 
        /// </summary>
        public Boolean? Enabled { get; set; }
        #nullable enable
        private Boolean? Enabled_DefaultValue { get; set; }
        #nullable disable

        /// <summary>
        /// Defines the time span in milliseconds for grouping points.
        /// 
        /// 
        /// </summary>
        public double? GroupTimespan { get; set; }
        #nullable enable
        private double? GroupTimespan_DefaultValue { get; set; }
        #nullable disable

        /// <summary>
        /// Sets the data property max/min refers to in grouping.
        /// 
        /// The property name referred to has to match one of the datapoint
        /// format switches.
        /// 
        /// 
        /// </summary>
        public string Prop { get; set; }
        #nullable enable
        private string Prop_DefaultValue { get; set; }
        #nullable disable

        /// <summary>
        /// Custom properties.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        /// This function returns a HashTable that represents the Object and its options.
        /// <returns>The current object as a Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (Algorithm != Algorithm_DefaultValue)
            {
                // The enum name is sent with its first letter lowered, so Minmax becomes "minmax"
                // to match the option name the browser expects.
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
            // Nullable comparison: null differs from 15, so null is emitted. Any other value emits
            // only when it is not exactly 15.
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
                foreach (object k in CustomFields.Keys)
                {
                    // Typed options are added first and take precedence over custom fields with
                    // the same key.
                    if (!h.ContainsKey(k))
                    {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }

            return h;
        }

        /// This function returns a json string created using the information in this object.
        /// It takes the Highcharts object to get some misc options.
        ///<param name="highcharts">The current Highcharts object.</param>
        /// <returns>A string containing the current object as JSON.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string unless ToHashtable has already filled the cache.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// This function works out if the current object should be rendered.
        /// By checking if it has been modified from the default.
        /// <returns>True if the object's properties have been changed</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
