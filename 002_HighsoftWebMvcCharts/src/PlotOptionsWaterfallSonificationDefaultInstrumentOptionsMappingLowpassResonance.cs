/*
 * Builds the option table for this setting from CustomFields alone and serializes it to JSON.
 * ToHashtable fills the private table h, and IsDirty reports whether that table has entries.
 * ToJSON reads h without building it, so one of the other two methods must run first.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsWaterfallSonificationDefaultInstrumentOptionsMappingLowpassResonance : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsWaterfallSonificationDefaultInstrumentOptionsMappingLowpassResonance()
        {
            this.CustomFields = new System.Collections.Hashtable();
        }

        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty h is returned unchanged, so entries added to CustomFields after the
            // first non-empty build are not picked up.
            if (h.Count > 0)
            {
                return h;
            }
            
            
            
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
