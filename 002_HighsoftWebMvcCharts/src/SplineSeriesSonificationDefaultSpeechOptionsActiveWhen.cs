namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// Used to define when the sonification (or a component of it) is active during playback. Most useful when there are multiple data series in the chart, and you need to control which series are active at a given point in time..
    /// </summary>
    public class SplineSeriesSonificationDefaultSpeechOptionsActiveWhen : BaseObject
    {
        /// <summary>
        /// Cache of emitted values; filled on the first non-empty build and reused afterwards.
        /// </summary>
        private Hashtable h = new Hashtable();
        private double? CrossingDown_DefaultValue { get; set; }
        private double? CrossingUp_DefaultValue { get; set; }
        private double? Max_DefaultValue { get; set; }
        private double? Min_DefaultValue { get; set; }
        private string Prop_DefaultValue { get; set; }
        
        
        public SplineSeriesSonificationDefaultSpeechOptionsActiveWhen()
        {
            // All numeric triggers default to null, so any number, including 0, is emitted.
            this.CrossingDown = this.CrossingDown_DefaultValue = (null);
            this.CrossingUp = this.CrossingUp_DefaultValue = (null);
            this.Max = this.Max_DefaultValue = (null);
            this.Min = this.Min_DefaultValue = (null);
            // Prop defaults to the empty string; any other value, or null, is emitted.
            this.Prop = this.Prop_DefaultValue = ("");
            this.CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// Start playing when the data value is crossing down this value.
        /// </summary>
        public double? CrossingDown { get; set; }
        
        /// <summary>
        /// Start playing when the data value is crossing up this value.
        /// </summary>
        public double? CrossingUp { get; set; }
        
        /// <summary>
        /// Start playing when the data value reaches this value.. Only applicable when the value is reached from below. 
        /// </summary>
        public double? Max { get; set; }
        
        /// <summary>
        /// Start playing when the data reaches this value, only when the value is reached from above.
        /// </summary>
        public double? Min { get; set; }
        
        /// <summary>
        /// The property value to test for when deciding if the sonification/instrument/instrument track is active or not.
        /// </summary>
        public string Prop { get; set; }
        
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            double? crossingDownDefaultVal = this.CrossingDown_DefaultValue;
            double? crossingDownVal = this.CrossingDown;
            // Nullable equality spelled out: values equal and both set or both unset. With a null
            // default, 0 differs because HasValue differs.
            if ((!(
                (crossingDownDefaultVal.GetValueOrDefault() == crossingDownVal.GetValueOrDefault()) 
                && (crossingDownDefaultVal.HasValue == crossingDownVal.HasValue))))
            {
                // The nullable is boxed, so a set value becomes a number in the JSON.
                h.Add("crossingDown", this.CrossingDown);
            }
            
            double? crossingUpDefaultVal = this.CrossingUp_DefaultValue;
            double? crossingUpVal = this.CrossingUp;
            if ((!(
                (crossingUpDefaultVal.GetValueOrDefault() == crossingUpVal.GetValueOrDefault()) 
                && (crossingUpDefaultVal.HasValue == crossingUpVal.HasValue))))
            {
                h.Add("crossingUp", this.CrossingUp);
            }
            
            double? maxDefaultVal = this.Max_DefaultValue;
            double? maxVal = this.Max;
            if ((!(
                (maxDefaultVal.GetValueOrDefault() == maxVal.GetValueOrDefault()) 
                && (maxDefaultVal.HasValue == maxVal.HasValue))))
            {
                h.Add("max", this.Max);
            }
            
            double? minDefaultVal = this.Min_DefaultValue;
            double? minVal = this.Min;
            // Same rule as above: Min = 0 gives GetValueOrDefault equal (0 == 0) but HasValue
            // differs, so "min" is added.
            if ((!(
                (minDefaultVal.GetValueOrDefault() == minVal.GetValueOrDefault()) 
                && (minDefaultVal.HasValue == minVal.HasValue))))
            {
                h.Add("min", this.Min);
            }
            
            // String comparison by value; an empty Prop is treated as unset.
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", this.Prop);
            }
            
            // Custom keys that repeat a typed key such as "max" are skipped once that typed key
            // was added.
            if (CustomFields.Count > 0)
            {
                foreach(var key in CustomFields.Keys)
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
            // Builds the table to decide; an object with only defaults reports false.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
