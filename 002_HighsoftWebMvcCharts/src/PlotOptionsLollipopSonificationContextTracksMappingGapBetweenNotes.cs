/*
 * Option object whose output is made only of CustomFields entries; the built table is kept in h
 * and shared by all three methods.
 */
using System.Collections;
using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsLollipopSonificationContextTracksMappingGapBetweenNotes : BaseObject
    {
        Hashtable h = new Hashtable();

        public PlotOptionsLollipopSonificationContextTracksMappingGapBetweenNotes()
        {
            this.CustomFields = new Hashtable();
        }


        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Rebuilds only while the cache is empty, so custom keys added after a non-empty build are
        /// not serialized.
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
        /// No JSON is produced until an earlier build has filled the cache.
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
        /// False for an empty CustomFields, which makes the parent Mapping omit gapBetweenNotes.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
