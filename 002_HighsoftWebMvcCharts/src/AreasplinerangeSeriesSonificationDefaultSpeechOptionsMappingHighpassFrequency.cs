/*
 * Carries free-form options for the frequency part of a highpass filter mapping, with CustomFields
 * as its only content. The highpass mapping calls IsDirty, then nests this table under the key
 * frequency when it is non-empty.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Mapping function to apply to the dataset value to get the corresponding output value.
    /// </summary>
    public class AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency()
        {
            CustomFields = new Hashtable();
        }
        public Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h has entries it is returned as is, so CustomFields changes made after that
            // point never reach the output.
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
                // An empty cache yields an empty string rather than the JSON text {}.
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
