/*
 * Frequency mapping entry with no named options: its table holds only CustomFields entries. It
 * stays empty, and the parent omits it, unless custom keys are added before the first build. Once
 * non-empty, the table in h is returned unchanged on later calls.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsStreamgraphSonificationContextTracksMappingFrequency : BaseObject
    {
        Hashtable h = new Hashtable();

        public PlotOptionsStreamgraphSonificationContextTracksMappingFrequency()
        {

            CustomFields = new Hashtable();
        }




        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returning the cache means custom keys added after the first non-empty build are not
            // included.
            if (h.Count > 0)
            {
                return h;
            }



            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
