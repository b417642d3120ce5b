/*
 * Builds the activeWhen table of a columnrange series' default sonification instrument options.
 * The table holds only the numeric thresholds and the prop that differ from their defaults, plus
 * any custom entries. All four numbers default to null and Prop defaults to "", so any assigned
 * number, and any Prop other than the empty string, is written. IsDirty and ToJSON both go through
 * the shared cache that ToHashtable fills.
 */
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnrangeSeriesSonificationDefaultInstrumentOptionsActiveWhen : BaseObject
    {
        /// <summary>
        /// Cache filled on the first non-empty build and returned unchanged afterwards.
        /// </summary>
        private Hashtable h = new Hashtable();


		public ColumnrangeSeriesSonificationDefaultInstrumentOptionsActiveWhen ()
        {
            // Comparing double? with != is by value. Setting CrossingDown to 0 differs from null
            // and writes "crossingDown": 0.
            CrossingDown = CrossingDown_DefaultValue = null;
            CrossingUp = CrossingUp_DefaultValue = null;
            Max = Max_DefaultValue = null;
            Min = Min_DefaultValue = null;
            // The default is the empty string. Setting Prop to null counts as a change and writes
            // a null value under "prop".
            Prop = Prop_DefaultValue = "";
            CustomFields = new Hashtable();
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
    
        public Hashtable CustomFields { get; set; }
        




        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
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
            
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }
            
            // Custom keys are added only where no threshold or prop entry already exists.
            // CustomFields must not be null.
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
        
        /// <summary>
        /// Returns "" unless the cache already holds entries from a prior ToHashtable or IsDirty
        /// call.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if(h.Count > 0) {
                return JsonConvert.SerializeObject((object)h);
            } else {
                return ""; 
            }
        }
        
        /// <summary>
        /// The parent options object calls this before nesting the table. The call fills the cache
        /// that its next ToHashtable returns.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return (this.ToHashtable(highcharts).Count > 0) ? true : false;
        }
    }
}
