/*
 * Carries only user-supplied CustomFields for the gap-between-notes mapping and copies them into
 * the cached table h. IsDirty reports whether that table has entries, and ToJSON serializes it.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class TimelineSeriesSonificationContextTracksMappingGapBetweenNotes : BaseObject
    {
        private Hashtable h = new Hashtable();

        public TimelineSeriesSonificationContextTracksMappingGapBetweenNotes() {
    
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields
        {
            get; set;
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
    
            // With no custom fields the table stays empty, so IsDirty returns false and the
            // enclosing mapping leaves this entry out.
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
        /// Does not build the table itself; it reads the cache left by a prior ToHashtable or
        /// IsDirty call and gives an empty string otherwise.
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
