/*
 * Carries the lowpass frequency settings only as custom fields. ToHashtable copies them into the
 * cached table h, IsDirty reports whether h has entries, and ToJSON serializes h once one of those
 * two has filled it.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class WindbarbSeriesSonificationContextTracksMappingLowpassFrequency : BaseObject
    {
        Hashtable h = new Hashtable();

        public WindbarbSeriesSonificationContextTracksMappingLowpassFrequency ()
        {
            this.CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A filled h short-circuits the build. For example, {"a": 1} copied on the first call
            // stays the output even if CustomFields is changed later.
            if (h.Count > 0)
            {
                return h;
            }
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
