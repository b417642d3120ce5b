using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Define when to turn on/off the option
    /// </summary>
    public class BubbleSeriesSonificationDefaultInstrumentOptionsActiveWhen : BaseObject
    {
        /// <summary>
        /// Cache of written entries, reused once non-empty.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// Activate the option when this other option (property)... Has the value of `Prop`...
        /// </summary>
        public double? CrossingDown { get; set; }
        private double? CrossingDown_DefaultValue { get; set; }
        
        /// <summary>
        /// Activate the option when this other option (property)... Has the value of `Prop`...
        /// </summary>
        public double? CrossingUp { get; set; }
        private double? CrossingUp_DefaultValue { get; set; }
        
        /// <summary>
        /// Deactivates the option if this other option (property) is above a specific value
        /// </summary>
        public double? Max { get; set; }
        private double? Max_DefaultValue { get; set; }
        
        /// <summary>
        /// Deactivates the option if this other option (property) is below a specific value
        /// </summary>
        public double? Min { get; set; }
        private double? Min_DefaultValue { get; set; }
        
        /// <summary>
        /// Defines the property to map the other options to
        /// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        
        /// <summary>
        /// Contains all the custom fields that can be on the object.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// All thresholds default to null, so any assigned number is written, zero included. For
        /// example, Min = 0 writes "min": 0.
        /// </summary>
        public BubbleSeriesSonificationDefaultInstrumentOptionsActiveWhen()
        {
            CrossingDown = CrossingDown_DefaultValue = null;
            CrossingUp = CrossingUp_DefaultValue = null;
            Max = Max_DefaultValue = null;
            Min = Min_DefaultValue = null;
            Prop = Prop_DefaultValue = "";
            CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// Returns a Hashtable representation of the object.
        /// </summary>
        /// <returns>
        /// A hashtable representation of the object.
        /// </returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returning the cache keeps a parent's IsDirty-then-ToHashtable pair from adding keys
            // twice. Values set afterwards are not seen.
            if (h.Count > 0)
            {
                return h;
            }
        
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
        
            // Default is "". Setting Prop to null differs from it and writes "prop": null.
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }
        
            // Custom keys matching a written threshold or "prop" are skipped, so the named option
            // wins.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Do not add the custom field if it already exists in the list
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
        
            return h;
        }
        
        /// <summary>
        /// Returns a JSON string representation of the object.
        /// </summary>
        /// <returns>
        /// A JSON string representation of the object.
        /// </returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Does not build the cache. It returns "" until ToHashtable has produced entries.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        
        /// <summary>
        /// States whether any of the properties on the object has been set.
        /// </summary>
        /// <returns>
        /// True if any property is been set. False otherwise.
        /// </returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Side effect: fills the cache that ToHashtable and ToJSON later return.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
