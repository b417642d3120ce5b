/*
 * Produces the gap-between-notes mapping table, which holds nothing but the caller's custom
 * fields. ToHashtable copies them into h, which is reused while it holds entries. IsDirty turns
 * true as soon as one custom field is set. ToJSON returns an empty string until ToHashtable or
 * IsDirty has filled h.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ParetoSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes : BaseObject
    {
        private Hashtable h = new Hashtable();

        public ParetoSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes()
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


            // A null CustomFields throws here, because Count is read unguarded.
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

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
