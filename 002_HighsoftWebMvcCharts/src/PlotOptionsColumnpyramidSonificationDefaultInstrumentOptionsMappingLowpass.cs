using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <div class="highcharts-description">
    ///                     Maps extreme values to frequencies on a frequency scale for the
    ///                     lowpass filter option.
    ///                 </div>
    /// </summary>
    public class PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingLowpass : BaseObject
    {
        
        /// <summary>
        /// Creates an instance of PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingLowpass, and initializes all properties to their corresponding default values.
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingLowpass()
        {
            // Both filter settings start as their own empty child objects.
            Frequency = Frequency_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingLowpassFrequency();
            Resonance = Resonance_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingLowpassResonance();
            CustomFields = new System.Collections.Hashtable();
        }

        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// <div class="highcharts-description">
        ///                     Maps a data value to a frequency for a lowpass filter. Frequency can be
        ///                     defined on a scale between defined scaleMin/scaleMax where the frequency
        ///                     gets more extreme with the mapped value, or mapped to a single frequency
        ///                     where a chosen value means the filter is active given that the played property
        ///                     of the chosen point also meets it's threshold.
        ///                 </div>
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }

        /// <summary>
        /// <div class="highcharts-description">
        ///                     Maps a data value to resonance value for the lowpass filter
        ///                     curve.
        ///                 </div>
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }

        /// Optional custom fields
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Writes each filter setting as a child table only if it has content, then custom fields.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            else
            {
                // Frequency is added only when its own table has entries.
                if (Frequency.IsDirty(highcharts))
                {
                    h.Add("frequency", Frequency.ToHashtable(highcharts));
                }
                if (Resonance.IsDirty(highcharts))
                {
                    h.Add("resonance", Resonance.ToHashtable(highcharts));
                }
                // Custom keys already used by a typed child are skipped.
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
        /// Empty string when nothing was written.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
                return JsonConvert.SerializeObject(h);
            else
                return "";
        }
        /// <summary>
        /// Dirty when either child or a custom field is present, which makes the parent write
        /// "lowpass".
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
