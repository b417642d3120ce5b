/*
 * Builds the frequency mapping option table from custom fields alone, since the class has no named
 * settings. ToHashtable copies CustomFields into h and keeps returning that table once it holds
 * entries. IsDirty is true only when at least one custom field exists. ToJSON serializes h only
 * after one of those has filled it.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ParetoSeriesSonificationDefaultInstrumentOptionsMappingFrequency : BaseObject
    {
        private Hashtable h = new Hashtable();

        public ParetoSeriesSonificationDefaultInstrumentOptionsMappingFrequency()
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


            // CustomFields must not be null, since Count is read unguarded.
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
