/*
 * Builds the lowpass resonance table, which holds nothing but custom fields. ToHashtable copies
 * them into h and reuses that table while it has entries. IsDirty turns true once any custom field
 * is present. ToJSON returns an empty string until ToHashtable or IsDirty has filled h.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ParetoSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance : BaseObject
    {
        private Hashtable h = new Hashtable();

        public ParetoSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance()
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


            // A null CustomFields throws here, since Count is read without a check.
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
