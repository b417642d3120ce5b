/*
 * Turns CustomFields into a cached option table h. IsDirty builds it and tests for entries, and
 * ToJSON serializes it only when it is already filled. A parent calls IsDirty first and then
 * ToHashtable, and both see the same instance.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public class BubbleSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance : BaseObject
    {
        /// <summary>
        /// After it holds entries, the same table is returned on every call, so later changes to
        /// CustomFields never reach the output.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public BubbleSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance()
        {
            CustomFields = new System.Collections.Hashtable();
        }
        public System.Collections.Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // No entries means an empty table, IsDirty returns false, and the parent leaves this
            // key out.
            if (CustomFields.Count > 0)
            {
                foreach (object customField in CustomFields.Keys)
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
            // Serializes only the cache, so without a prior build the result is "".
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
