/*
 * Holds two crossing values, a max, a min and a property name that govern when speech is active,
 * and turns the ones that were set into a cached Hashtable. The numeric defaults are null, so each
 * is written only once it is given a value.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts {
    public class PlotOptionsScatter3dSonificationDefaultSpeechOptionsActiveWhen : BaseObject {

        private Hashtable h = new Hashtable();
        public PlotOptionsScatter3dSonificationDefaultSpeechOptionsActiveWhen() {
            // With null defaults, an untouched instance yields an empty table, which keeps the
            // parent from nesting an "activeWhen" key.
            CrossingDown = CrossingDown_DefaultValue = null;
            CrossingUp = CrossingUp_DefaultValue = null;
            Max = Max_DefaultValue = null;
            Min = Min_DefaultValue = null;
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
    
        override internal Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }        
            // Any value, zero included, differs from null, so CrossingDown = 0 is written as
            // "crossingDown": 0.
            if (CrossingDown != CrossingDown_DefaultValue ) {
                h.Add("crossingDown", CrossingDown);
            }
            if (CrossingUp != CrossingUp_DefaultValue ) {
                h.Add("crossingUp", CrossingUp);
            }
            if (Max != Max_DefaultValue ) {
                h.Add("max", Max);
            }
            if (Min != Min_DefaultValue ) {
                h.Add("min", Min);
            }
            // Prop defaults to the empty string, so null is written as a null value while "" is
            // left out.
            if ( Prop != Prop_DefaultValue ) {
                h.Add("prop", Prop);
            }
            // Custom keys fill in only the names not already taken by the settings above.
            if(CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }
        
        override internal string ToJSON(Highcharts highcharts) {
            // This gives an empty string when no build has run or nothing was set.
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }              
            return "";
        }

        override internal bool IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
