namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Linq;
    using Newtonsoft.Json;

    /// <summary>
    /// Determines if a highpass filter should be applied to the sound, useful
    /// for example in crossfading between two notes.
    /// 
    /// Here a highpass filter is activated at a threshold of 4, and mapped to time
    /// in milliseconds. When active, reaching 4+ will add the highpass filter, whereas
    /// 4- will turn off the highpass filter. In this instance, we can hear the highpass
    /// filter based on the gap between notes mapping.
    /// </summary>
    public class ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingHighpass : BaseObject
    {
        /// <summary>
        /// Holder for objects serialized to JSON.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of the
        /// ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingHighpass
        /// class.
        /// </summary>
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingHighpass()
        {
            // Both children serialize only their custom fields, so this filter object is emitted
            // only when one of them is non-empty or this object has custom keys.
            this.Frequency = this.Frequency_DefaultValue = new ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance();
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// The frequency of the highpass filter in Hertz.
        /// </summary>
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency { get; set; }

        /// <summary>
        /// Default value for Frequency.
        /// </summary>
        private ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; }

        /// <summary>
        /// The resonance of the highpass filter. Resonance is a measure of how
        /// much the filter emphasizes frequencies around the cutoff
        /// frequency.Higher values will boost the frequencies near the cutoff
        /// frequency more.
        /// Should be a floating point number.
        /// </summary>
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance { get; set; }

        /// <summary>
        /// Default value for Resonance.
        /// </summary>
        private ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; }

        /// <summary>
        /// For internal Highcharts usage and custom fields.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Converts the Class to a Hashtable which can be parsed to JSON
        /// </summary>
        /// <param name="highcharts">the highcharts instance</param>
        /// <returns>the converted Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The cached result is reused, so later edits to Frequency or Resonance are not seen.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // An untouched Frequency child adds no "frequency" key rather than an empty object.
            if (this.Frequency.IsDirty(highcharts))
            {
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }

            if (this.Resonance.IsDirty(highcharts))
            {
                this.h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            }

            // A custom "frequency" or "resonance" is used only when the matching child emitted
            // nothing.
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys.Cast<object>().Where(key => !this.h.ContainsKey(key)))
                {
                    this.h.Add(key, this.CustomFields[key]);
                }
            }

            return this.h;
        }

        /// <summary>
        /// Converts the class to JSON
        /// </summary>
        /// <param name="highcharts">the highcharts instance</param>
        /// <returns>JSON representation as String</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // This returns an empty string unless the cache was already filled.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return string.Empty;
        }

        /// <summary>
        /// Checks if this instance needs to be serialized.
        /// </summary>
        /// <param name="highcharts">the highcharts instance</param>
        /// <returns>Whether or not this instance needs to be serialized</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // The check fills and freezes this filter's cache as a side effect.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
