/*
 * Holds point grouping settings and converts them into a hashtable containing only values that
 * differ from the defaults set in the constructor, followed by any custom fields, then into JSON.
 * The table h is cached after its first non-empty build and is what ToJSON serializes.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsWaterfallSonificationDefaultInstrumentOptionsPointGrouping : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsWaterfallSonificationDefaultInstrumentOptionsPointGrouping()
        {
            // Algorithm defaults to the enum's zero value, so it is written only once it is set to
            // another member.
            this.Algorithm = this.Algorithm_DefaultValue = default(PlotOptionsWaterfallSonificationDefaultInstrumentOptionsPointGroupingAlgorithm);this.Enabled = this.Enabled_DefaultValue = true;
            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
            this.Prop = this.Prop_DefaultValue = @"y";
            this.CustomFields = new System.Collections.Hashtable();
        }

        public PlotOptionsWaterfallSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm { get; set; }
        private PlotOptionsWaterfallSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }

        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // The enum's name is passed through highcharts.FirstCharacterToLower before being
            // stored, so highcharts must not be null when Algorithm has been changed.
            if (Algorithm != Algorithm_DefaultValue) { h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString())); }

            // Nullable comparison: setting Enabled to null differs from true, so enabled is
            // written with a null value, and setting false writes false.
            if (Enabled != Enabled_DefaultValue) { h.Add("enabled", Enabled); }

            // Example: a GroupTimespan of 15 is left out, while 30 adds groupTimespan 30 to the
            // table.
            if (GroupTimespan != GroupTimespan_DefaultValue) { h.Add("groupTimespan", GroupTimespan); }

            if (Prop != Prop_DefaultValue) { h.Add("prop", Prop); }


            
            
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if(!(this.h.ContainsKey(key)))
                    { 
                        this.h.Add(key, CustomFields[key]); 
                    }
                }
            }
            
            return h;

        }

        internal override string ToJSON(Highcharts highcharts) {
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
