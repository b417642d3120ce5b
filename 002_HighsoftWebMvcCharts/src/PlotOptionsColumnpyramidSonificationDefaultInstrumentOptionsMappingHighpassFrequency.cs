using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <div class="highcharts-description">
    ///                     Maps a data value to a frequency for a highpass filter. Frequency can be
    ///                     defined on a scale between defined scaleMin/scaleMax where the frequency
    ///                     gets more extreme with the mapped value, or mapped to a single frequency
    ///                     where a chosen value means the filter is active given that the played property
    ///                     of the chosen point also meets it's threshold.
    ///                 </div>
    /// </summary>
    public class PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingHighpassFrequency : BaseObject
    {
        
        /// <summary>
        /// Creates an instance of PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingHighpassFrequency, and initializes all properties to their corresponding default values.
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingHighpassFrequency()
        {
            // Only custom fields can give this object content, such as scale limits.
            CustomFields = new System.Collections.Hashtable();
        }

        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// Optional custom fields
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// The table copies custom fields, or stays empty when there are none.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            else
            {
                // Empty CustomFields means the parent highpass leaves out "frequency".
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
        /// Empty string when nothing was added.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
                return JsonConvert.SerializeObject(h);
            else
                return "";
        }
        /// <summary>
        /// True only when a custom field is present.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
