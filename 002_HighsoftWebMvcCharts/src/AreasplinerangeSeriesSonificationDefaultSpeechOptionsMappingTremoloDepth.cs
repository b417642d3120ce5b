/*
 * Carries free-form options for the depth part of a tremolo mapping. Its entries come only from
 * CustomFields, and the tremolo mapping nests the table under the key depth when it is non-empty.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Mapping function to apply to the dataset value to get the corresponding output value.
    /// </summary>
    public class AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth()
        {
            CustomFields = new Hashtable();
        }
        public Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // The cached table is returned once it has entries, so the parent's
            // IsDirty-then-ToHashtable sequence sees one and the same table.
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
        /// False for an empty CustomFields, in which case the tremolo table gets no depth key.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
