/*
 * Exposes the tremolo-speed mapping's custom fields as a Hashtable for JSON output; no named
 * option exists, so the custom fields are the whole content. The table is cached in h from the
 * first call that finds entries, and later edits to CustomFields leave it unchanged.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPackedbubbleSonificationDefaultInstrumentOptionsMappingTremoloSpeed : BaseObject 
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPackedbubbleSonificationDefaultInstrumentOptionsMappingTremoloSpeed()
        {
            CustomFields = new System.Collections.Hashtable();
        }

        public System.Collections.Hashtable CustomFields { get; set; }
        
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) 
            {
                return h;
            }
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

        /// <summary>
        /// A parent calls this first and then ToHashtable, which returns the same cached table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
