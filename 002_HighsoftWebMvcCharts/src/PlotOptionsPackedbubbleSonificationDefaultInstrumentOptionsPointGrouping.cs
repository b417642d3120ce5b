/*
 * Describes point grouping for a packed-bubble sonification instrument. It converts the grouping
 * into a Hashtable that holds only the settings that differ from the constructor defaults, plus
 * custom fields that do not clash with them. The table is filled on the first call that finds
 * something to add and is returned from h afterwards; IsDirty reports whether it has any entry.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPackedbubbleSonificationDefaultInstrumentOptionsPointGrouping : BaseObject 
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPackedbubbleSonificationDefaultInstrumentOptionsPointGrouping()
        {
            Algorithm = Algorithm_DefaultValue = PlotOptionsPackedbubbleSonificationDefaultInstrumentOptionsPointGroupingAlgorithm.Minmax; 
            Enabled = Enabled_DefaultValue = true; 
            GroupTimespan = GroupTimespan_DefaultValue = (double) 15; 
            Prop = Prop_DefaultValue = "y"; 
            CustomFields = new System.Collections.Hashtable();
        }

        public PlotOptionsPackedbubbleSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm { get; set; }
        private PlotOptionsPackedbubbleSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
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
            if (Algorithm != Algorithm_DefaultValue)
            {
                // The enum is written as its name passed through highcharts.FirstCharacterToLower,
                // not as its numeric value.
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }

            // Nullable comparison: Enabled = false gives "enabled": false, and Enabled = null also
            // differs from true and is added as null.
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }

            // With GroupTimespan = 30 the entry is 30; setting it back to 15 leaves the key out.
            if (GroupTimespan != GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", GroupTimespan);
            }

            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }
            // Custom fields are added last, so a custom key such as "prop" is ignored when Prop
            // was already emitted.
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

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
