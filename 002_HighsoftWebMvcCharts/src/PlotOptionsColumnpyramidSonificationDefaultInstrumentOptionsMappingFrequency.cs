/*
 * Holds only caller-supplied custom fields for a frequency mapping and turns them into a hashtable
 * for JSON output. ToHashtable fills the private cache h once. IsDirty builds that cache by
 * calling ToHashtable, while ToJSON only reads it, so ToJSON returns an empty string unless one of
 * the other two ran first with at least one custom field.
 */
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <div class="highcharts-description">
    ///                     Maps extreme values to frequencies on a frequency scale.
    ///                 </div>
    /// </summary>
    public class PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingFrequency : BaseObject
    {
        
        /// <summary>
        /// Creates an instance of PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingFrequency, and initializes all properties to their corresponding default values.
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingFrequency()
        {
            CustomFields = new System.Collections.Hashtable();
        }

        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// Optional custom fields
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once the cache holds any entry it is returned unchanged, so edits to CustomFields
            // after the first non-empty build never reach the output.
            if (h.Count > 0)
            {
                return h;
            }
            else
            {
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
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
                return JsonConvert.SerializeObject(h);
            else
                return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            // True only when at least one custom field was copied. An empty CustomFields leaves h
            // empty, so each later call checks again.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
