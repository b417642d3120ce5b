/*
 * Turns the free-form CustomFields of a pan mapping into a cached Hashtable for JSON output.
 * ToHashtable fills h, IsDirty reports whether h has entries, and ToJSON serializes h without
 * rebuilding it.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Mapping function to apply to the dataset value to get the corresponding output value.
    /// </summary>
    public class AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingPan : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingPan()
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
            // CustomFields must not be null here, because Count is read without a check.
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
        /// Non-empty output is the only test; there are no typed properties to compare against
        /// defaults.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
