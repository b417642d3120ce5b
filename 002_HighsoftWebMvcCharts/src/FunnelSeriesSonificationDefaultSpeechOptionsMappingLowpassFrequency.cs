/*
 * Turns the free-form CustomFields of a low-pass frequency mapping into a Hashtable for its
 * parent, caching it in h; ToJSON serializes that cache and IsDirty reports whether it has
 * entries.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class FunnelSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency : BaseObject
    {
        public FunnelSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency()
        {
            CustomFields = new Hashtable();
        }
        private Hashtable h = new System.Collections.Hashtable();
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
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
        /// <summary>
        /// True when at least one custom field exists; as a side effect it fills the cache that
        /// later ToHashtable and ToJSON calls return.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
