/*
 * Wraps the play delay mapping of a boxplot sonification context track, which has only custom
 * fields. ToHashtable copies those fields into the cached table h, IsDirty reports whether any
 * exist, and ToJSON serializes that table.
 */
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;
using Highsoft.Web.Mvc.Charts.Rendering;
using Highsoft.Web.Mvc.Charts;


#nullable enable

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsBoxplotSonificationContextTracksMappingPlayDelay : BaseObject 
    {
        System.Collections.Hashtable h = new System.Collections.Hashtable();

        public System.Collections.Hashtable CustomFields { get; set; }
        
        public PlotOptionsBoxplotSonificationContextTracksMappingPlayDelay()
        {
            CustomFields = new System.Collections.Hashtable();
        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h has entries it is returned as is. With no custom fields, h stays empty and is
            // rebuilt on every call.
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
            // ToJSON does not build h itself, so it yields an empty string unless ToHashtable or
            // IsDirty ran before it.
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
