using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// A lowpass filter allowing sound through below a cutoff frequency.
    /// </summary>
    public class AreaSeriesSonificationDefaultInstrumentOptionsMappingLowpass : Highsoft.Web.Mvc.Charts.BaseObject
    {
        /// <summary>
        /// Cache of emitted keys. It is frozen after the first non-empty ToHashtable call.
        /// </summary>
        Hashtable h = new Hashtable();
        public AreaSeriesSonificationDefaultInstrumentOptionsMappingLowpass()
        {
            // The defaults share the instances with the properties. Dirtiness comes from each
            // child's own content, not from reference comparison.
            this.Frequency = this.Frequency_DefaultValue = new AreaSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new AreaSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance();
            CustomFields = new Hashtable();
        }
        /// <summary>
        /// The cutoff frequency of the filter. Mapping function can be linear or logarithmic. Default min, max is between 440 and 2200.
        /// </summary>
        public AreaSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency { get; set; }
        private AreaSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        /// <summary>
        /// The resonance describes the logarithmic peak of the filter response around the cutoff. Mapping function can be linear or logarithmic. Default min, max is between 0.1 and 14.
        /// </summary>
        public AreaSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance { get; set; }
        private AreaSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }
        /// <summary>
        /// A hashtable for custom settings not yet represented by official Highcharts options.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Children come first, then custom fields. Custom "frequency" or "resonance" keys are
        /// ignored when the typed child already emitted them.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Only a non-empty result is cached, so a filter with nothing set is re-checked each
            // time.
            if (h.Count > 0) 
                return h; 

            // Class(BaseObject)
            if(this.Frequency.IsDirty(highcharts))
            {
                var value = this.Frequency.ToHashtable(highcharts);
                 h.Add("frequency", value);
            }
            // Class(BaseObject)
            if(this.Resonance.IsDirty(highcharts))
            {
                var value = this.Resonance.ToHashtable(highcharts);
                 h.Add("resonance", value);
            }
            if(this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// This serializes the cached table only. Without an earlier ToHashtable, it returns an
        /// empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
                return JsonConvert.SerializeObject(h);

            return "";
        }
        /// <summary>
        /// Dirty when either child or any custom field has content. This call also fills the caches
        /// down the tree.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
