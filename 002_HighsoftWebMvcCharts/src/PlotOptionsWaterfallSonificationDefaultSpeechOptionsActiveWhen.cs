/*
 * Turns four optional numeric thresholds and a Prop string into a hashtable holding only the
 * values that differ from their defaults, followed by custom fields, and serializes that table to
 * JSON. All four numbers start as null, so any number assigned to them is written. Results are
 * cached in h for later calls and for ToJSON.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsWaterfallSonificationDefaultSpeechOptionsActiveWhen : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsWaterfallSonificationDefaultSpeechOptionsActiveWhen()
        {
            this.CrossingDown = this.CrossingDown_DefaultValue = default(double?);
            this.CrossingUp = this.CrossingUp_DefaultValue = default(double?);
            this.Max = this.Max_DefaultValue = default(double?);
            this.Min = this.Min_DefaultValue = default(double?);
            this.Prop = this.Prop_DefaultValue = @"";
            this.CustomFields = new System.Collections.Hashtable();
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
            
            // Example: a CrossingDown of 0 differs from null and adds crossingDown 0; leaving it
            // null adds nothing.
            if (CrossingDown != CrossingDown_DefaultValue) { h.Add("crossingDown", CrossingDown); }

            if (CrossingUp != CrossingUp_DefaultValue) { h.Add("crossingUp", CrossingUp); }

            if (Max != Max_DefaultValue) { h.Add("max", Max); }

            if (Min != Min_DefaultValue) { h.Add("min", Min); }

            if (Prop != Prop_DefaultValue) { h.Add("prop", Prop); }


            
            
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // A custom key named like a typed one, for example max, is ignored if Max was
                    // already written.
                    if(!(this.h.ContainsKey(key)))
                    { 
                        this.h.Add(key, CustomFields[key]); 
                    }
                }
            }
            
            return h;

        }

        /// <summary>
        /// Serializes only the cached h; an empty table, as when nothing was changed, gives an
        /// empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            
            return "";

        }

        /// <summary>
        /// Runs the full build, so afterwards h is cached, and later changes to the properties are
        /// not reflected in it.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
