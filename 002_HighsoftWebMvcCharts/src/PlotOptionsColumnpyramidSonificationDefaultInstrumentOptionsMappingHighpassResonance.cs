/*
 * Carries only custom fields for the resonance mapping of a highpass filter and exposes them as a
 * hashtable for serialization. The private table h is a build-once cache shared by ToHashtable,
 * IsDirty and ToJSON. ToJSON never builds it, so ToHashtable or IsDirty must run first, and an
 * empty string from ToJSON means nothing was set.
 */
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <div class="highcharts-description">
    ///                     Maps a data value to resonance value for the highpass filter
    ///                     curve.
    ///                 </div>
    /// </summary>
    public class PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingHighpassResonance : BaseObject
    {
        
        /// <summary>
        /// Creates an instance of PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingHighpassResonance, and initializes all properties to their corresponding default values.
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingHighpassResonance()
        {
            CustomFields = new System.Collections.Hashtable();
        }

        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// Optional custom fields
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            else
            {
                // Copying happens only while h is empty. For example, with two custom fields the
                // first call adds both, and every later call returns that same two-entry table.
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
            // Serializes the cached table with Newtonsoft.Json and never reads CustomFields
            // itself.
            if (h.Count > 0)
                return JsonConvert.SerializeObject(h);
            else
                return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
