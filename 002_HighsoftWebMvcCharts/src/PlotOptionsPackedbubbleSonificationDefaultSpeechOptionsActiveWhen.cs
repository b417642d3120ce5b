/*
 * Holds the conditions under which speech is active for a packed-bubble sonification, as four
 * optional numbers and a property name. It converts the ones that were set into a Hashtable. The
 * numeric defaults are null and Prop's default is an empty string, so a setting is emitted as soon
 * as it is given any other value. The table is cached in h after the first non-empty build.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPackedbubbleSonificationDefaultSpeechOptionsActiveWhen : BaseObject 
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPackedbubbleSonificationDefaultSpeechOptionsActiveWhen()
        {
            // Each nullable starts as null for both the current and the default value through a
            // local, so its comparison in ToHashtable starts out equal.
            double? CrossingDownInit = null;
            CrossingDown_DefaultValue = CrossingDownInit; 
            CrossingDown = CrossingDownInit;
            double? CrossingUpInit = null;
            CrossingUp_DefaultValue = CrossingUpInit; 
            CrossingUp = CrossingUpInit;
            double? MaxInit = null;
            Max_DefaultValue = MaxInit; 
            Max = MaxInit;
            double? MinInit = null;
            Min_DefaultValue = MinInit; 
            Min = MinInit;
            Prop = Prop_DefaultValue = ""; 
            CustomFields = new System.Collections.Hashtable();
        }

        public double? CrossingDown { get; set; }
        private double? CrossingDown_DefaultValue { get; set; }
        public double? CrossingUp { get; set; }
        private double? CrossingUp_DefaultValue { get; set; }
        public double? Max { get; set; }
        private double? Max_DefaultValue { get; set; }
        public double? Min { get; set; }
        private double? Min_DefaultValue { get; set; }
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }
        
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) 
            {
                return h;
            }
            // Lifted nullable comparison: CrossingDown = 0 differs from null and is added as 0,
            // while leaving it unset adds nothing.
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

            // Prop = null differs from the empty default and adds a null entry, while Prop = "" is
            // left out.
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }
            if (this.CustomFields.Count > 0) 
            {
                foreach (var item in this.CustomFields.Keys) 
                {
                    if (!h.ContainsKey(item)) 
                    {
                        h.Add(item, this.CustomFields[item]);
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

        /// <summary>
        /// Example: with only Min = 2 set, the table is {min: 2}, Count is 1 and IsDirty is true.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
