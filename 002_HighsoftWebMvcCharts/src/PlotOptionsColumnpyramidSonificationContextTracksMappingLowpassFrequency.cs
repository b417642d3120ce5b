/*
 * Holds only CustomFields for the option that Lowpass writes under "frequency", producing the
 * Hashtable, JSON text and dirty flag that Lowpass reads.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsColumnpyramidSonificationContextTracksMappingLowpassFrequency : BaseObject
    {
        private Hashtable h = new Hashtable();
        public PlotOptionsColumnpyramidSonificationContextTracksMappingLowpassFrequency()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }


        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A filled h is returned unchanged, so CustomFields are copied only by the first call
            // that finds entries, and changes made after that are not seen.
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
            // Returns an empty string until ToHashtable or IsDirty has filled h.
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
