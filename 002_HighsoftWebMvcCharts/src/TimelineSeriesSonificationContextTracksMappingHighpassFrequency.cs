/*
 * Stores only CustomFields for the highpass frequency mapping. ToHashtable copies them into a
 * cached table, and the Highpass parent embeds that table under "frequency" when IsDirty finds it
 * non-empty.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class TimelineSeriesSonificationContextTracksMappingHighpassFrequency : BaseObject
    {
        private Hashtable h = new Hashtable();

        public TimelineSeriesSonificationContextTracksMappingHighpassFrequency() {
    
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields
        {
            get; set;
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once non-empty, the cache is reused, so the parent's IsDirty and ToHashtable calls
            // see one and the same table.
            if (h.Count > 0)
            {
                return h;
            }
    
            if (CustomFields.Count > 0)
            {
                foreach (var item in CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        h.Add(item, CustomFields[item]);
                    }
                }
            }
    
            return h;
        }
    
        /// <summary>
        /// Yields an empty string unless an earlier call filled the cache.
        /// </summary>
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
