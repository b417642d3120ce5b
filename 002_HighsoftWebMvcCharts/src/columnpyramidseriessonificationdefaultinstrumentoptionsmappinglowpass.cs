namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Linq;
    using Newtonsoft.Json;

    /// <summary>
    /// Determines if a lowpass filter should be applied to the sound.
    /// 
    /// Here a lowpass filter is activated at a threshold of 4, and mapped to time in
    /// milliseconds. When active, reaching 4+ will add the lowpass filter, whereas 4- will turn
    /// off the lowpass filter. In this instance, we can hear the lowpass filter based
    /// on the gap between notes mapping.
    /// </summary>
    public class ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingLowpass : BaseObject
    {
        /// <summary>
        /// Holder for objects serialized to JSON.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of the
        /// ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingLowpass
        /// class.
        /// </summary>
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingLowpass()
        {
            // This has the same structure as the highpass filter: the children emit custom fields
            // only, so an untouched lowpass adds nothing.
            this.Frequency = this.Frequency_DefaultValue = new ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance();
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// The frequency of the lowpass filter in Hertz.
        /// </summary>
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency { get; set; }

        /// <summary>
        /// Default value for Frequency.
        /// </summary>
        private ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }

        /// <summary>
        /// The resonance of the lowpass filter. Resonance is a measure of how
        /// much the filter emphasizes frequencies around the cutoff
        /// frequency.Higher values will boost the frequencies near the cutoff
        /// frequency more.
        /// Should be a floating point number.
        /// </summary>
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance { get; set; }

        /// <summary>
        /// Default value for Resonance.
        /// </summary>
        private ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }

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
            // Cached output is returned, so child changes made after the first build are ignored.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (this.Frequency.IsDirty(highcharts))
            {
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }

            if (this.Resonance.IsDirty(highcharts))
            {
                this.h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            }

            // Custom keys fill in only the names that Frequency or Resonance did not emit.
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
            // This returns an empty string unless ToHashtable has already cached entries.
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
            // The check freezes the cache, which the mapping then reuses when it serializes
            // "lowpass".
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
