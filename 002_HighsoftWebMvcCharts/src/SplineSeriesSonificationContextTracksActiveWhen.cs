/*
 * Turns five optional settings into a Hashtable and JSON, keeping only the settings whose values
 * differ from their defaults. The constructor gives each property and its private default the same
 * starting value. ToHashtable compares each pair and fills the shared table h, and IsDirty reports
 * whether h has any entry. ToJSON only serializes what h already holds, so ToHashtable or IsDirty
 * must run first or it returns an empty string.
 */
using System.Collections;
    
namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    public class SplineSeriesSonificationContextTracksActiveWhen: BaseObject
    {
        /// <summary>
        /// Result table, filled by ToHashtable and reused by later calls and by ToJSON.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        public SplineSeriesSonificationContextTracksActiveWhen()
        {
            double? tmpCrossingDown;
            
            tmpCrossingDown = null;
            CrossingDown_DefaultValue = tmpCrossingDown;
            CrossingDown = tmpCrossingDown;
            double? tmpCrossingUp;
            
            tmpCrossingUp = null;
            CrossingUp_DefaultValue = tmpCrossingUp;
            CrossingUp = tmpCrossingUp;
            double? tmpMax;
            
            tmpMax = null;
            Max_DefaultValue = tmpMax;
            Max = tmpMax;
            double? tmpMin;
            
            tmpMin = null;
            Min_DefaultValue = tmpMin;
            Min = tmpMin;
            // Prop starts as the empty string, so any other value, null included, is written out.
            Prop = Prop_DefaultValue = "";
            
            CustomFields = new Hashtable();
        }
        
        public double? CrossingDown { get; set; }
        private double? CrossingDown_DefaultValue {
            get; set; }
        public double? CrossingUp { get; set; }
        private double? CrossingUp_DefaultValue {
            get; set; }
        public double? Max { get; set; }
        private double? Max_DefaultValue {
            get; set; }
        public double? Min { get; set; }
        private double? Min_DefaultValue {
            get; set; }
        public string Prop { get; set; }
        private string Prop_DefaultValue {
            get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
		{
            // Once h holds an entry it is returned unchanged, so property changes made after the
            // first non-empty build are not picked up.
            if (h.Count > 0) {
                return h;
            }
			
            
            // The double? defaults are null, so any value set here, 0 included, counts as a
            // change; for example, CrossingUp = 0 gives "crossingUp": 0.
            if (CrossingDown != CrossingDown_DefaultValue) {
                h.Add("crossingDown", CrossingDown);
            }
            if (CrossingUp != CrossingUp_DefaultValue) {
                h.Add("crossingUp", CrossingUp);
            }
            if (Max != Max_DefaultValue) {
                h.Add("max", Max);
            }
            if (Min != Min_DefaultValue) {
                h.Add("min", Min);
            }
            if (Prop != Prop_DefaultValue) {
                h.Add("prop", Prop);
            }
            
             // A custom key that matches a key already added is skipped, so the typed properties
             // win.
             if (CustomFields.Count > 0) {
                 foreach (var key in CustomFields.Keys) {
                     if (!h.ContainsKey(key)) {
                         h.Add(key, CustomFields[key]);
                     }
                 }
             }
             
            return h;
		}
        
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
    }
}
