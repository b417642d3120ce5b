using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <div class="highcharts-description">
    ///                 Defines mapping for gap between notes in milliseconds. Only used for discretized instruments.
    ///             </div>
    /// </summary>
    public class PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingGapBetweenNotes : BaseObject
    {
        
        /// <summary>
        /// Creates an instance of PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingGapBetweenNotes, and initializes all properties to their corresponding default values.
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingGapBetweenNotes()
        {
            // Only custom fields can give this object content.
            CustomFields = new System.Collections.Hashtable();
        }

        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// Optional custom fields
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// The result is a copy of the custom fields, or empty when there are none.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            else
            {
                // With no custom fields the parent writes no "gapBetweenNotes" key.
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
        /// <summary>
        /// Empty string when the table has no entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
                return JsonConvert.SerializeObject(h);
            else
                return "";
        }
        /// <summary>
        /// True only when custom fields were added.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
