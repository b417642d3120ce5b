/*
 * Holds its settings only as CustomFields entries, copied into the cached Hashtable h, which the
 * parent nests under "gapBetweenNotes". The parent calls IsDirty before ToHashtable, and once the
 * cache has content both return it.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ArearangeSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes : BaseObject
    {
        private Hashtable h = new Hashtable();

        public ArearangeSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes()
            : base()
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

            // CustomFields must be non-null. With entries "a" and "b", both are copied, and h
            // keeps exactly those two even if CustomFields changes afterwards.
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

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
