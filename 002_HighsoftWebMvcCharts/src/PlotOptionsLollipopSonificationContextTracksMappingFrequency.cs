/*
 * Mapping entry with no typed settings: its table holds only the keys placed in CustomFields and
 * is cached in h once non-empty.
 */
using System.Collections;
using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsLollipopSonificationContextTracksMappingFrequency : BaseObject
    {
        Hashtable h = new Hashtable();

        public PlotOptionsLollipopSonificationContextTracksMappingFrequency()
        {
            this.CustomFields = new Hashtable();
        }


        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// With an empty CustomFields the table stays empty and the parent Mapping omits frequency;
        /// for example, CustomFields["a"] = 1 yields a: 1.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }


            if (this.CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                        h.Add(key, CustomFields[key]);
                }
            }

            return h;
        }

        /// <summary>
        /// Returns an empty string until ToHashtable or IsDirty has filled the cache.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Reports whether custom keys existed at build time and, as a side effect, builds the
        /// cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
