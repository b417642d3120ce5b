using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Time thresholds during instrument playback, affecting when the instrument should be played. See [activeWhen](http://api.highcharts.com/highcharts/plotOptions.series.sonification.tracks.activeWhen) for details.
    /// </summary>
    public class AreaSeriesSonificationDefaultInstrumentOptionsActiveWhen : Highsoft.Web.Mvc.Charts.BaseObject
    {
        /// <summary>
        /// Cache of emitted thresholds. It is frozen after the first non-empty ToHashtable call.
        /// </summary>
        Hashtable h = new Hashtable();
        public AreaSeriesSonificationDefaultInstrumentOptionsActiveWhen()
        {
            // All numeric thresholds default to null and are emitted only once they are set to a
            // number. A value of 0 is a change and is emitted.
            this.CrossingDown = this.CrossingDown_DefaultValue = null;
            this.CrossingUp = this.CrossingUp_DefaultValue = null;
            this.Max = this.Max_DefaultValue = null;
            this.Min = this.Min_DefaultValue = null;
            // Prop defaults to the empty string, so "prop" is emitted for null or for any
            // non-empty name.
            this.Prop = this.Prop_DefaultValue = "";
            CustomFields = new Hashtable();
        }
        /// <summary>
        /// Specifies a one-time crossing downwards threshold relative to the property. Allows a one time crossing downwards by the specified threshold to be played for each point. This allows the same threshold value to be used consecutively. Setting `crossingDown` overrides `min` and `doneOnMax`. Optional. This threshold is always dynamic.
        /// </summary>
        public double? CrossingDown { get; set; }
        private double? CrossingDown_DefaultValue { get; set; }
        /// <summary>
        /// Specifies a one-time crossing upwards threshold relative to the property. Allows a one time crossing upwards by the specified threshold to be played for each point. This allows the same threshold value to be used consecutively. Setting `crossingUp` overrides `max` and `doneOnMax`. Optional. This threshold is always dynamic.
        /// </summary>
        public double? CrossingUp { get; set; }
        private double? CrossingUp_DefaultValue { get; set; }
        /// <summary>
        /// Specifies the maximum threshold relative to the property. If `activeWhen.min` is set and allowed, the difference between `max` and `min` acts as range over which the instrument value scales. The actual value can be static or dynamic within the `max` threshold limits. Optional
        /// </summary>
        public double? Max { get; set; }
        private double? Max_DefaultValue { get; set; }
        /// <summary>
        /// Specifies the minimum threshold relative to the property. If the property falls below it, the mapped instrument parameter will no longer respond to the value, keeping the parameter at the same value as at the threshold. The actual value can be static or dynamic within the `min` threshold limit. Optional.
        /// </summary>
        public double? Min { get; set; }
        private double? Min_DefaultValue { get; set; }
        /// <summary>
        /// The value to check against, either as a point property like `x`, `y`, `z` or any custom value available to the chart points. If not given, it checks against the x axis extremes. If defined, the `prop` also overrides the `prop` option on `activeWhen.min` and `activeWhen.max`.
        /// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        /// <summary>
        /// A hashtable for custom settings not yet represented by official Highcharts options.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Emits only the thresholds that were set, so the browser script applies its own defaults
        /// to the rest.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) 
                return h; 

            // Primitive
            if(this.CrossingDown != this.CrossingDown_DefaultValue)
            {
                 h.Add("crossingDown", this.CrossingDown);
            }
            // Primitive
            if(this.CrossingUp != this.CrossingUp_DefaultValue)
            {
                 h.Add("crossingUp", this.CrossingUp);
            }
            // Primitive
            if(this.Max != this.Max_DefaultValue)
            {
                 h.Add("max", this.Max);
            }
            // Primitive
            if(this.Min != this.Min_DefaultValue)
            {
                 h.Add("min", this.Min);
            }
            // Primitive
            if(this.Prop != this.Prop_DefaultValue)
            {
                 h.Add("prop", this.Prop);
            }
            // Custom keys are appended only when no typed threshold already used them.
            if(this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// This serializes the cache left by ToHashtable. If nothing was cached, it returns an
        /// empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
                return JsonConvert.SerializeObject(h);

            return "";
        }
        /// <summary>
        /// Dirty means at least one threshold or custom field would be emitted. This call also
        /// fills the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
