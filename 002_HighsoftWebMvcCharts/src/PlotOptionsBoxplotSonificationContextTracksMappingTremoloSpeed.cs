/*
 * Holds the tremolo speed mapping of a boxplot sonification context track as custom fields only.
 * These fields are copied once into h by ToHashtable, and IsDirty and ToJSON read that cached
 * table.
 */
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;
using Highsoft.Web.Mvc.Charts.Rendering;
using Highsoft.Web.Mvc.Charts;


#nullable enable

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsBoxplotSonificationContextTracksMappingTremoloSpeed : BaseObject 
    {
        System.Collections.Hashtable h = new System.Collections.Hashtable();

        public System.Collections.Hashtable CustomFields { get; set; }
        
        public PlotOptionsBoxplotSonificationContextTracksMappingTremoloSpeed()
        {
            CustomFields = new System.Collections.Hashtable();
        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // After the first call that yields entries, the same table comes back on every call,
            // even if CustomFields changes.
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
            if (h.Count > 0)
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // IsDirty is true exactly when at least one custom field exists, since no other option
            // is written here.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
