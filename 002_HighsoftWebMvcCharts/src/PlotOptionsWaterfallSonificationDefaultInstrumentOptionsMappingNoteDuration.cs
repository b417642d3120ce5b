/*
 * Collects this setting's custom fields into a hashtable and turns that table into JSON. IsDirty
 * runs ToHashtable and checks for entries. ToJSON only serializes the cached table h, so it gives
 * an empty string until a build has filled it.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsWaterfallSonificationDefaultInstrumentOptionsMappingNoteDuration : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsWaterfallSonificationDefaultInstrumentOptionsMappingNoteDuration()
        {
            this.CustomFields = new System.Collections.Hashtable();
        }

        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // After the first build that yields entries, h becomes the cached result, and every
            // later call returns it without looking at CustomFields again.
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
