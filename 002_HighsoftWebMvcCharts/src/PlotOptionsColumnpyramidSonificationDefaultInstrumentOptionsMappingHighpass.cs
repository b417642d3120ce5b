using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <div class="highcharts-description">
    ///                 Maps extreme values to highpass filter values.
    ///             </div>
    /// </summary>
    public class PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingHighpass : BaseObject
    {
        
        /// <summary>
        /// Creates an instance of PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingHighpass, and initializes all properties to their corresponding default values.
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingHighpass()
        {
            // Both filter settings start as their own empty child objects.
            Frequency = Frequency_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingHighpassFrequency();
            Resonance = Resonance_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingHighpassResonance();
            CustomFields = new System.Collections.Hashtable();
        }

        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// <div class="highcharts-description">
        ///                     Maps a data value to a frequency for a highpass filter. Frequency can be
        ///                     defined on a scale between defined scaleMin/scaleMax where the frequency
        ///                     gets more extreme with the mapped value, or mapped to a single frequency
        ///                     where a chosen value means the filter is active given that the played property
        ///                     of the chosen point also meets it's threshold.
        ///                 </div>
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; }

        /// <summary>
        /// <div class="highcharts-description">
        ///                     Maps a data value to resonance value for the highpass filter
        ///                     curve.
        ///                 </div>
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; }

        /// Optional custom fields
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Each filter setting is written as a child table only when it has content; custom fields
        /// follow.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            else
            {
                // Frequency is added only when its own table is non-empty.
                if (Frequency.IsDirty(highcharts))
                {
                    h.Add("frequency", Frequency.ToHashtable(highcharts));
                }
                if (Resonance.IsDirty(highcharts))
                {
                    h.Add("resonance", Resonance.ToHashtable(highcharts));
                }
                // A custom "frequency" or "resonance" key is dropped when the typed child already
                // wrote it.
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
        /// Empty string when neither child nor custom field produced content.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
                return JsonConvert.SerializeObject(h);
            else
                return "";
        }
        /// <summary>
        /// Dirty when either filter setting or a custom field is present, which makes the parent
        /// write "highpass".
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
