/*
 * Wraps the frequency mapping of a boxplot sonification default instrument, which consists only of
 * custom fields. ToHashtable copies them into the cached table h, IsDirty reports whether that
 * table has entries, and ToJSON serializes it.
 */
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;
using Highsoft.Web.Mvc.Charts.Rendering;
using Highsoft.Web.Mvc.Charts;


#nullable enable

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingFrequency : BaseObject 
    {
        System.Collections.Hashtable h = new System.Collections.Hashtable();

        public System.Collections.Hashtable CustomFields { get; set; }
        
        public PlotOptionsBoxplotSonificationDefaultInstrumentOptionsMappingFrequency()
        {
            CustomFields = new System.Collections.Hashtable();
        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty h is returned as is, so custom fields added after the first such call
            // are not reflected.
            if (h.Count > 0)
                return h;
            if (CustomFields.Count > 0)
            {
                foreach (var k in CustomFields.Keys)
                {
                    if (!h.ContainsKey(k))
                    {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string unless ToHashtable or IsDirty has already filled h, for
            // example when the mapping that contains this object asked IsDirty.
            if (h.Count > 0)
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
