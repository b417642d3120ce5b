/*
 * Turns the free-form CustomFields of a play delay mapping into a cached Hashtable for JSON
 * output. ToJSON reads only the cache, so ToHashtable or IsDirty must be called before it.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Mapping function to apply to the dataset value to get the corresponding output value.
    /// </summary>
    public class AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingPlayDelay : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingPlayDelay()
        {
            CustomFields = new Hashtable();
        }
        public Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // After the first non-empty build this returns the same table, and later changes to
            // CustomFields are ignored.
            if (h.Count > 0)
            {
                return h;
            }
            // Every key of CustomFields is copied with its value unchanged, e.g. {max: 200}
            // becomes {max: 200}.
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
