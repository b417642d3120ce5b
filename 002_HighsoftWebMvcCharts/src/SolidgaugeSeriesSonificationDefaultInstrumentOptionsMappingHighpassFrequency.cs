/*
 * Holds an option object with no named settings. Its table comes from CustomFields alone and is
 * cached in h the first time it has any entry, after which IsDirty and ToJSON reuse it.
 */
using System.Collections;
using System.Runtime.Serialization.Formatters;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;
 
namespace Highsoft.Web.Mvc.Charts
{
    public class SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency : BaseObject
    {
        private Hashtable h = new Hashtable();
        public SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }
            // CustomFields must be non-null here; when it is empty the result stays empty, IsDirty
            // reports false and the parent leaves this key out.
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
