using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;
using Highsoft.Web.Mvc.Charts.Rendering;
using Highsoft.Web.Mvc.Charts;


#nullable enable

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Conditions that gate when the instrument plays. Unset numbers stay null and are left out.
    /// </summary>
    public class PlotOptionsBoxplotSonificationDefaultInstrumentOptionsActiveWhen : BaseObject 
    {
        /// <summary>
        /// The table is built once and reused after that.
        /// </summary>
        System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Declare at which `y` value the point ends. `highcharts-sonification` module will [crossfade](https://en.wikipedia.org/wiki/Cross-fade) two series: one defined with `crossingDown` and another one with `crossingUp` option.
        /// </summary>
        public double? CrossingDown { get; set; }
        private double? CrossingDown_DefaultValue { get; set; }

        /// <summary>
        /// Declare at which `y` value the point ends. `highcharts-sonification` module will [crossfade](https://en.wikipedia.org/wiki/Cross-fade) two series: one defined with `crossingDown` and another one with `crossingUp` option.
        /// </summary>
        public double? CrossingUp { get; set; }
        private double? CrossingUp_DefaultValue { get; set; }

        /// <summary>
        /// Defines the maximum point property value when the instrument should be active.
        /// </summary>
        public double? Max { get; set; }
        private double? Max_DefaultValue { get; set; }

        /// <summary>
        /// Defines the minimum point property value when the instrument should be active.
        /// </summary>
        public double? Min { get; set; }
        private double? Min_DefaultValue { get; set; }

        /// <summary>
        /// Defines a property (point property, not series property) that needs to be defined to activate the instrument.
        /// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }
        
        public PlotOptionsBoxplotSonificationDefaultInstrumentOptionsActiveWhen()
        {
            // The numeric defaults are null. Any number, including 0, counts as set and is
            // emitted.
            CrossingDown = CrossingDown_DefaultValue = default;
            CrossingUp = CrossingUp_DefaultValue = default;
            Max = Max_DefaultValue = default;
            Min = Min_DefaultValue = default;
            // An empty Prop is treated as unset.
            Prop = Prop_DefaultValue = "";
            CustomFields = new System.Collections.Hashtable();
        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
                return h;
            // Comparing a nullable with a nullable is false only when both are null or both hold
            // the same value. For example, 0 against null emits "crossingDown": 0.
            if (CrossingDown != CrossingDown_DefaultValue)
                h.Add("crossingDown", CrossingDown);
            if (CrossingUp != CrossingUp_DefaultValue)
                h.Add("crossingUp", CrossingUp);
            // Max and Min are sent separately. Nothing here checks that Min is less than or equal
            // to Max.
            if (Max != Max_DefaultValue)
                h.Add("max", Max);
            if (Min != Min_DefaultValue)
                h.Add("min", Min);
            if (Prop != Prop_DefaultValue)
                h.Add("prop", Prop);
            // Custom fields cannot replace keys already added from the named options.
            if (CustomFields.Count > 0)
            {
                foreach (var k in CustomFields.Keys)
                {
                    if (!h.ContainsKey(k))
                    {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string until ToHashtable has filled the table.
            if (h.Count > 0)
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
