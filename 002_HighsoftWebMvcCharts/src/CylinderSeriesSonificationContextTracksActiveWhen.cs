using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// When to turn on/off this track based on visibility for the highcharts user.
    /// </summary>
    public class CylinderSeriesSonificationContextTracksActiveWhen : BaseObject
    {

        /// <summary>
        /// Caches the output of ToHashtable. Once it is filled, later edits to the limits or Prop
        /// are ignored.
        /// </summary>
        private Hashtable h = new Hashtable();

        public CylinderSeriesSonificationContextTracksActiveWhen()
        {
            // All numeric limits default to null. Assigning any number, including 0, counts as a
            // change and is emitted.
            CrossingDown = CrossingDown_DefaultValue = null;
            CrossingUp = CrossingUp_DefaultValue = null;
            Max = Max_DefaultValue = null;
            Min = Min_DefaultValue = null;
            // Prop defaults to the empty string. Both null and "x" differ from it and are written
            // out.
            Prop = Prop_DefaultValue = "";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Activates when user scrolls past the chart going down.
        /// </summary>

        public double? CrossingDown { get; set; }
        private double? CrossingDown_DefaultValue { get; set; }    
      
        /// <summary>
        /// Activates when user scrolls past the chart going up.
        /// </summary>

        public double? CrossingUp { get; set; }
        private double? CrossingUp_DefaultValue { get; set; }    
      
        /// <summary>
        /// An upper limit for when to activate if between a min and max.
        /// </summary>

        public double? Max { get; set; }
        private double? Max_DefaultValue { get; set; }    
      
        /// <summary>
        /// deactivates when user scrolls below this value.
        /// </summary>

        public double? Min { get; set; }
        private double? Min_DefaultValue { get; set; }    
      
        /// <summary>
        /// What to base this relation on. Valid values are:
        /// - "x"
        /// - "y"
        /// - "z"
        /// - A point property name.
        /// </summary>

        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        /// <summary>
        /// Custom fields to add to the setting object.
        /// </summary>

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// An empty table here means the parent omits "activeWhen". That happens only when no
        /// limit, no Prop and no custom field was set.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            else
            {
                if (CrossingDown != CrossingDown_DefaultValue) { h.Add("crossingDown", CrossingDown); }
                if (CrossingUp != CrossingUp_DefaultValue) { h.Add("crossingUp", CrossingUp); }
                if (Max != Max_DefaultValue) { h.Add("max", Max); }
                if (Min != Min_DefaultValue) { h.Add("min", Min); }
                if (Prop != Prop_DefaultValue) { h.Add("prop", Prop); }
                // Custom keys fill only gaps. A custom "min" entry is lost if Min was also set.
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
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
