/*
 * Holds four optional numeric thresholds and a property name, and emits each one that has been
 * given a value. The numbers default to null and Prop to "", so any non-null number, and any Prop
 * other than "", is emitted. The table is cached in h on the first non-empty build and is nested
 * by the speech options class under "activeWhen".
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class BarSeriesSonificationDefaultSpeechOptionsActiveWhen: BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        public BarSeriesSonificationDefaultSpeechOptionsActiveWhen()
        {
        
            CrossingDown_DefaultValue = null;
            CrossingDown = null;
            CrossingUp_DefaultValue = null;
            CrossingUp = null;
            Max_DefaultValue = null;
            Max = null;
            Min_DefaultValue = null;
            Min = null;
            Prop = Prop_DefaultValue = "";
            CustomFields = new System.Collections.Hashtable();
        }
    

        public double? CrossingDown
        {
            get;
            set;
        }
    
        private double? CrossingDown_DefaultValue
        {
            get;
            set;
        }
    

        public double? CrossingUp
        {
            get;
            set;
        }
    
        private double? CrossingUp_DefaultValue
        {
            get;
            set;
        }
    

        public double? Max
        {
            get;
            set;
        }
    
        private double? Max_DefaultValue
        {
            get;
            set;
        }
    

        public double? Min
        {
            get;
            set;
        }
    
        private double? Min_DefaultValue
        {
            get;
            set;
        }
    

        /// <summary>Which property to compare.</summary>
        public string Prop
        {
            get;
            set;
        }
    
        private string Prop_DefaultValue
        {
            get;
            set;
        }
    
        public System.Collections.Hashtable CustomFields
        {
            get;
            set;
        }
    
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty h is returned as is, so thresholds changed after the first build keep
            // their earlier values in the output.
            if (h.Count > 0)
            {
                return h;
            }
        
            // This is a lifted nullable comparison. CrossingDown 0 differs from null and is
            // emitted as 0, while setting it back to null omits it.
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
            // Prop set to null differs from "" under string comparison, so it emits "prop": null;
            // "" itself is omitted.
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }
            // A custom "max" or "min" is used only while the typed Max or Min is still null;
            // otherwise the typed value wins.
            if (CustomFields.Count > 0) {
                foreach (object key in CustomFields.Keys)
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
                return Newtonsoft.Json.JsonConvert.SerializeObject(h, Newtonsoft.Json.Formatting.None);
            }
        
            return "";
        }
    
        /// <summary>
        /// True when any threshold, a Prop other than "", or a custom field is present. It also
        /// fills h.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    
    }
}
