/*
 * Turns the conditions under which an instrument plays into a Hashtable of the settings changed
 * from their defaults, plus CustomFields entries under unused keys. The parent instrument options
 * embed this table under "activeWhen" when IsDirty finds it non-empty. The table is cached in h
 * after its first non-empty build, and ToJSON only serializes that cache.
 */
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class CylinderSeriesSonificationDefaultInstrumentOptionsActiveWhen : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public double? CrossingDown{ get; set; }
        private double? CrossingDown_DefaultValue{ get; set; }
        public double? CrossingUp{ get; set; }
        private double? CrossingUp_DefaultValue{ get; set; }
        public double? Max{ get; set; }
        private double? Max_DefaultValue{ get; set; }
        public double? Min{ get; set; }
        private double? Min_DefaultValue{ get; set; }
        public string Prop{ get; set; }
        private string Prop_DefaultValue{ get; set; }
                /// <summary>
                /// The four numeric limits default to null, so each stays out of the output until
                /// it is given a value.
                /// </summary>
                public CylinderSeriesSonificationDefaultInstrumentOptionsActiveWhen()
        {
                        double? CrossingDown_1 = null;
            this.CrossingDown = this.CrossingDown_DefaultValue = CrossingDown_1;
                    double? CrossingUp_2 = null;
            this.CrossingUp = this.CrossingUp_DefaultValue = CrossingUp_2;
                    double? Max_3 = null;
            this.Max = this.Max_DefaultValue = Max_3;
                    double? Min_4 = null;
            this.Min = this.Min_DefaultValue = Min_4;
                    this.Prop = this.Prop_DefaultValue = "";
                                    
            this.CustomFields = new System.Collections.Hashtable();
        }

        
        public System.Collections.Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// Once this table has entries, changing Max or Min afterwards has no effect on the
        /// returned table or on the JSON.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Any number, zero included, differs from the null default: CrossingDown = 0 adds
            // "crossingDown": 0 to the table.
            if (CrossingDown != CrossingDown_DefaultValue)
            {
                h.Add("crossingDown", this.CrossingDown);
            }
                        if (CrossingUp != CrossingUp_DefaultValue)
            {
                h.Add("crossingUp", this.CrossingUp);
            }
                        if (Max != Max_DefaultValue)
            {
                h.Add("max", this.Max);
            }
                        if (Min != Min_DefaultValue)
            {
                h.Add("min", this.Min);
            }
                        // Prop is a string compared by value, so reassigning the default text
                        // keeps "prop" out.
                        if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", this.Prop);
            }
                            
            // Keys already written from the typed properties, such as "max" or "prop", are not
            // overwritten by a custom field of the same name.
            if(this.CustomFields.Count > 0)
            {
                foreach(var key in this.CustomFields.Keys)
                {
                    if(!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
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
            else
                return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }   
}
