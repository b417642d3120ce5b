using System;
using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Define the chart/point state of different sonification types.  Useful if you don't want to play sonification (like SVG and instruments) and only want to use a speech reminder like "Speaking stopped"."
    /// </summary>
    public class ScatterSeriesSonificationDefaultSpeechOptionsActiveWhen : BaseObject
    {
        
        /// <summary>
        /// Cache of the serialized options. The first ToHashtable or IsDirty call fills it, and it
        /// is returned unchanged afterwards, so later edits to thresholds or Prop are ignored.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        /// <summary>
        /// Constructs a new ScatterSeriesSonificationDefaultSpeechOptionsActiveWhen object.
        /// You can set the properties on the object directly, using the addOptions function on the Highcharts object, or when you add
        /// the object to its parent object.
        /// </summary>

        public ScatterSeriesSonificationDefaultSpeechOptionsActiveWhen()
        {
            // All four thresholds default to null, so any assigned number differs and is emitted,
            // including 0. For example, Min = 0 writes "min": 0. Assigning null again omits it.
            CrossingDown_DefaultValue = null;
            CrossingDown = null;
            CrossingUp_DefaultValue = null;
            CrossingUp = null;
            Max_DefaultValue = null;
            Max = null;
            Min_DefaultValue = null;
            Min = null;
            Prop_DefaultValue = "";
            Prop = "";
            CustomFields = new System.Collections.Hashtable();
        }

        public double? CrossingDown {get; set;}
        private double? CrossingDown_DefaultValue {get; set;}
        public double? CrossingUp {get; set;}
        private double? CrossingUp_DefaultValue {get; set;}
        public double? Max {get; set;}
        private double? Max_DefaultValue {get; set;}
        public double? Min {get; set;}
        private double? Min_DefaultValue {get; set;}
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

            // The nullable comparison treats null and null as equal, while 5 and null differ.
            // Equal numbers are never written.
            if (CrossingDown != CrossingDown_DefaultValue)
            {
                h.Add("crossingDown", CrossingDown);
            }
            if (CrossingUp != CrossingUp_DefaultValue)
            {
                h.Add("crossingUp", CrossingUp);
            }
            if (Max != Max_DefaultValue)
            {
                h.Add("max", Max);
            }
            if (Min != Min_DefaultValue)
            {
                h.Add("min", Min);
            }
            // Prop is compared by string value, so only a different text is emitted.
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }

            if (CustomFields.Count > 0)
            {
                // A custom key is skipped when that named option was already added, for example a
                // custom "min" when Min was set.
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
            // Returns an empty string until ToHashtable or IsDirty has filled the cache.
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
            // Calling this fills the cache as a side effect.
            return ToHashtable(highcharts).Count > 0;
        }
        
    }
}
