/*
 * Collects a resonance option object purely from CustomFields, copying each entry into the cached
 * table h; with no named settings, only custom entries can make it non-empty.
 */
using System.Collections;
using System.Runtime.Serialization.Formatters;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;
 
namespace Highsoft.Web.Mvc.Charts
{
    public class SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance : BaseObject
    {
        private Hashtable h = new Hashtable();
        public SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h holds entries it is returned as is, so CustomFields changed afterwards are
            // ignored.
            if (h.Count > 0) {
                return h;
            }
            if (CustomFields.Count > 0)
            {
                foreach (var customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // ToJSON builds nothing itself: it returns "" until ToHashtable or IsDirty has filled
            // h, and Hashtable enumeration leaves the JSON key order unspecified.
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
