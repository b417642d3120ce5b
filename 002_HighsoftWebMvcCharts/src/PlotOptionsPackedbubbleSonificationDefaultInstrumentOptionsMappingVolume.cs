/*
 * Serializes the volume mapping from its custom fields only. The first build that finds entries
 * stores them in h. ToHashtable, IsDirty and ToJSON then all work from that one table, and an
 * empty CustomFields makes every result empty.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPackedbubbleSonificationDefaultInstrumentOptionsMappingVolume : BaseObject 
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPackedbubbleSonificationDefaultInstrumentOptionsMappingVolume()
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
            // Count is checked before enumerating, so an empty CustomFields leaves h empty and the
            // parent omits this object.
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
