/*
 * Copies this setting's custom fields into a cached hashtable, which the tremolo settings place
 * under speed when it is not empty, and serializes that table to JSON. ToJSON does not build the
 * table, so it relies on ToHashtable or IsDirty having run.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsWaterfallSonificationDefaultInstrumentOptionsMappingTremoloSpeed : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsWaterfallSonificationDefaultInstrumentOptionsMappingTremoloSpeed()
        {
            this.CustomFields = new System.Collections.Hashtable();
        }

        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // With no custom fields, h stays empty, so each call starts again and IsDirty reports
            // false.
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
