/*
 * Gap-between-notes mapping entry with no named options, so its table is built only from
 * CustomFields and stays empty unless keys are added there. The first non-empty table is cached in
 * h and returned on later calls.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsStreamgraphSonificationContextTracksMappingGapBetweenNotes : BaseObject
    {
        Hashtable h = new Hashtable();

        public PlotOptionsStreamgraphSonificationContextTracksMappingGapBetweenNotes()
        {

            CustomFields = new Hashtable();
        }




        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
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

        /// <summary>
        /// This is true only when at least one custom field was set, and the parent uses it to
        /// decide whether to write "gapBetweenNotes".
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
