/*
 * Carries free-form options for the resonance part of a highpass filter mapping, with CustomFields
 * as its only content. The highpass mapping nests this table under the key resonance, but only
 * when IsDirty finds it non-empty.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Mapping function to apply to the dataset value to get the corresponding output value.
    /// </summary>
    public class AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance : BaseObject
    {
        /// <summary>
        /// Shared by all three methods. It is written only inside ToHashtable and is kept for later
        /// calls once it is non-empty.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance()
        {
            CustomFields = new Hashtable();
        }
        public Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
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
        /// <summary>
        /// Calling this has a side effect: it builds and caches h, which ToJSON later relies on.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
