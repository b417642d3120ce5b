/*
 * Supplies the play delay option table from CustomFields only; the first non-empty build is cached
 * in h and returned by every later ToHashtable and IsDirty call.
 */
using System.Collections;
using System.Runtime.Serialization.Formatters;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;
 
namespace Highsoft.Web.Mvc.Charts
{
    public class SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay : BaseObject
    {
        private Hashtable h = new Hashtable();
        public SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }
            // When CustomFields is empty nothing is added, so the parent sees IsDirty false and
            // omits this object; CustomFields must not be null.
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
            // Serializes the cached table, not the current CustomFields.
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
