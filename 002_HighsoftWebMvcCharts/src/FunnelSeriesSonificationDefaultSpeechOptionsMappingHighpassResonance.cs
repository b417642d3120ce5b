/*
 * Wraps free-form CustomFields for a high-pass resonance mapping; ToHashtable copies them into the
 * cached table h, and IsDirty is true only when that table ends up with at least one entry.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class FunnelSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance : BaseObject
    {
        public FunnelSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance()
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
        /// <summary>
        /// Serializes only the cached table: before ToHashtable or IsDirty has added an entry, the
        /// result is an empty string rather than "{}".
        /// </summary>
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
